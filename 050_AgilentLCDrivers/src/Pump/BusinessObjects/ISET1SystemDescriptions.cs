using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using SER = Agilent.LCDrivers.ISETBase.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Defines a class providing access to the superset of pump and
    /// sampler descriptions that can be emulated for a particular target
    /// </summary>
    public sealed class ISET1SystemDescriptions :
        BusinessObject,
        IISET1SystemDescriptions
    {
        /// <summary>
        /// m_pumpDescriptions is the binding list storing the emulation descriptions of pump
        /// </summary>
        private readonly
            BindingListWithReadOnlyInterface<PumpDescriptionDictionary,IPumpDescriptionDictionary> m_pumpDescriptions =
            new BindingListWithReadOnlyInterface<PumpDescriptionDictionary, IPumpDescriptionDictionary>();
        /// <summary>
        /// m_samplerDescriptions is the binding list storing the emulation descriptions of sampler
        /// </summary>
        private readonly
            BindingListWithReadOnlyInterface<SamplerDescriptionDictionary,ISamplerDescriptionDictionary> m_samplerDescriptions =
            new BindingListWithReadOnlyInterface<SamplerDescriptionDictionary,ISamplerDescriptionDictionary>();

        /// <summary>
        /// Class for storing the complete superset of what is emulatable for the specific target
        /// </summary>
        public ISET1SystemDescriptions()
        {
            // Both lists are registered as nested object lists so the base business object treats
            // them as children of this object; the same two lists are the ones copied in
            // OnCopyFrom and the serializer methods.
            RegisterNestedObjectList(m_pumpDescriptions);
            RegisterNestedObjectList(m_samplerDescriptions);
        }

        /// <summary>
        /// Collection of pump emulation descriptions.
        /// </summary>
        public BindingList<PumpDescriptionDictionary> PumpDescriptions
        {
            // Callers get the writable inner list, so adding or removing here changes the
            // catalogue directly. The explicit interface property below exposes the same data
            // through a read-only wrapper.
            get { return m_pumpDescriptions.InnerList; }
        }

        IReadOnlyBindingList<IPumpDescriptionDictionary> IISET1SystemDescriptions.PumpDescriptions
        {
            get { return m_pumpDescriptions; }
        }

        /// <summary>
        /// Collection of sampler emulation descriptions.
        /// </summary>
        public BindingList<SamplerDescriptionDictionary> SamplerDescriptions
        {
            get { return m_samplerDescriptions.InnerList; }
        }

        IReadOnlyBindingList<ISamplerDescriptionDictionary> IISET1SystemDescriptions.SamplerDescriptions
        {
            get { return m_samplerDescriptions; }
        }

        /// <summary>
        /// The list of available emulations and their characterizations, taken at the time it is read
        /// (a binding source copies it without resetting an iterator, which Mono's would do).
        /// </summary>
        public List<SingleDisplayDescription> DescriptionsDisplayList
        {
            get { return new List<SingleDisplayDescription>(DisplayDescriptions); }
        }

        /// <summary>
        /// This computes the list of available emulations and their characterizations.
        /// </summary>
        private IEnumerable<SingleDisplayDescription> DisplayDescriptions
        {
            get
            {
                // The getter is an iterator, so nothing is built until the result is enumerated,
                // and each enumeration reads the lists as they are at that moment. Pumps are
                // always yielded before samplers, with one entry per characterization, so a
                // description with no characterizations yields nothing.
                foreach (PumpDescriptionDictionary pumpDescDictObj in PumpDescriptions)
                {
                    foreach ( PumpCharacterization pumpCharacterization in pumpDescDictObj.Characterizations)
                    {
                        SingleDisplayDescription singleDesc = new SingleDisplayDescription();
                        singleDesc.DescriprionID = new DescriptionID();
                        // The ID and characterization are copied into new objects, so editing a
                        // display entry does not change the catalogue.
                        singleDesc.DescriprionID.CopyFrom(pumpDescDictObj.DescriptionID);
                        singleDesc.Characterization = new PumpCharacterization();
                        singleDesc.Characterization.CopyFrom(pumpCharacterization);
                        singleDesc.DeviceCategory = PumpConfigResources.String_Pump;
                        singleDesc.Manufacturer = ISETHelper.GetLocalizedEmulationManufacturerString(pumpDescDictObj.DescriptionID.Manufacturer);
                        singleDesc.ISETVersion = ISETHelper.GetLocalizedEmulationModelString(pumpDescDictObj.DescriptionID.ISETModel);
                        singleDesc.Name = string.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat,
                                                        pumpDescDictObj.DescriptionID.ModuleType,
                                                        pumpDescDictObj.DescriptionID.Version);
                        // Four layouts depend on whether Mixer and Solvent2 are null or empty.
                        // Solvent1 is always passed to the format and is not tested.
                        if (!string.IsNullOrEmpty(pumpCharacterization.Mixer))
                        {
                            // check if there is also a second solvent
                            if (!string.IsNullOrEmpty(pumpCharacterization.Solvent2))
                            {
                                singleDesc.DisplayDescription = string.Format(PumpConfigResources.String_PumpDescriptionSolventsMixer, pumpCharacterization.Solvent1,
                                                                              pumpCharacterization.Solvent2,
                                                                              pumpCharacterization.Mixer);
                            }
                            else
                            {
                                singleDesc.DisplayDescription = string.Format(
                                    PumpConfigResources.String_PumpDescriptionSolventMixer, pumpCharacterization.Solvent1,
                                    pumpCharacterization.Mixer);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(pumpCharacterization.Solvent2))
                            {
                                singleDesc.DisplayDescription =
                                    string.Format(PumpConfigResources.String_PumpDescriptionSolvents,
                                                  pumpCharacterization.Solvent1, pumpCharacterization.Solvent2);
                            }
                            else
                            {
                                singleDesc.DisplayDescription =
                                    string.Format(PumpConfigResources.String_PumpDescriptionSolvent,
                                                  pumpCharacterization.Solvent1);

                            }
                        }
                        singleDesc.Target = pumpDescDictObj.Target;
                        singleDesc.Emulation = pumpDescDictObj.Source;
                        yield return singleDesc;
                    }
                }
                // for each sampler
                foreach
                    (SamplerDescriptionDictionary samplerDescDictObj in SamplerDescriptions)
                {
                    // for each characterization
                    foreach (SamplerCharacterization samplerCharacterization in samplerDescDictObj.Characterizations)
                    {
                        SingleDisplayDescription singleDesc = new SingleDisplayDescription();
                        singleDesc.DescriprionID = new DescriptionID();
                        singleDesc.DescriprionID.CopyFrom(samplerDescDictObj.DescriptionID);
                        singleDesc.Characterization = new SamplerCharacterization();
                        singleDesc.Characterization.CopyFrom(samplerCharacterization);
                        singleDesc.DeviceCategory = PumpConfigResources.String_Sampler;
                        singleDesc.Manufacturer = ISETHelper.GetLocalizedEmulationManufacturerString(samplerDescDictObj.DescriptionID.Manufacturer);
                        singleDesc.ISETVersion = ISETHelper.GetLocalizedEmulationModelString(samplerDescDictObj.DescriptionID.ISETModel);
                        singleDesc.Name = string.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat,
                                                        samplerDescDictObj.DescriptionID.ModuleType,
                                                        samplerDescDictObj.DescriptionID.Version);
                        // SyringeVolume = 0.0 means nothing is added to the description
                        if (samplerCharacterization.SyringeVolume > 0.0)
                        {
                            singleDesc.DisplayDescription = string.Format(PumpConfigResources.String_SamplerDescriptionSyringe, samplerCharacterization.SyringeVolume);
                        }
                        else
                        {
                            singleDesc.DisplayDescription = string.Empty;
                        }
                        singleDesc.Target = samplerDescDictObj.Target;
                        singleDesc.Emulation = samplerDescDictObj.Source;
                        yield return singleDesc;
                    }
                }
            }
        }

        /// <summary>
        /// Removes matching emulation and characterization from master description collection
        /// </summary>
        /// <param name="descID"></param>
        /// <param name="characterization"></param>
        public void Remove(DescriptionID descID,
                                     BaseCharacterization characterization)
        {
            // try to match against pump descriptions
            foreach (PumpDescriptionDictionary descDict in PumpDescriptions)
            {
                // Only the first characterization matching on mixer and both solvents is removed,
                // compared with string equality and in the given order. A description is dropped
                // only once its last characterization is gone. The break after that stops the loop
                // before it runs on over a list that has just changed.
                if (descDict.DescriptionID.Equals(descID))
                {
                    // This cast throws InvalidCastException if the ID matches a pump description
                    // but the characterization is not a PumpCharacterization.
                    PumpCharacterization pumpChar = (PumpCharacterization) characterization;

                    foreach (PumpCharacterization pumpCharObj in descDict.Characterizations)
                    {
                        if ((pumpCharObj.Mixer == pumpChar.Mixer) &&
                            (pumpCharObj.Solvent1 == pumpChar.Solvent1) &&
                            (pumpCharObj.Solvent2 == pumpChar.Solvent2))
                        {
                            descDict.Characterizations.Remove(pumpCharObj);
                            break;
                        }
                    }

                    if (descDict.Characterizations.Count == 0)
                    {
                        PumpDescriptions.Remove(descDict);
                        break;
                    }
                }
            }

            // try to match against sampler descriptions
            foreach (SamplerDescriptionDictionary descDict in SamplerDescriptions)
            {
                if (descDict.DescriptionID.Equals(descID))
                {
                    SamplerCharacterization samplerChar = (SamplerCharacterization) characterization;

                    foreach (SamplerCharacterization samplerCharObj in descDict.Characterizations)
                    {
                        // Sampler characterizations are matched only on SyringeVolume, using exact
                        // double equality.
                        if (samplerCharObj.SyringeVolume == samplerChar.SyringeVolume)
                        {
                            descDict.Characterizations.Remove(samplerCharObj);
                            break;
                        }
                    }

                    if (descDict.Characterizations.Count == 0)
                    {
                        SamplerDescriptions.Remove(descDict);
                        break;
                    }
                }
            }
        }

        #region BO support methods

        /// <summary>
        /// Create the ser object for this BO
        /// </summary>
        protected override object CreateSerializerObject()
        { return new SER.ISET1SystemDescriptions(); }

        private static PumpDescriptionDictionary  CreatePumpDescriptionDictionary(System.Type type, int index)
        {
            return new PumpDescriptionDictionary();
        }

        private static SamplerDescriptionDictionary CreateSamplerDescriptionDictionary(System.Type type, int index)
        {
            return new SamplerDescriptionDictionary();
        }

        /// <summary>
        /// Copy one BO to another.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ISET1SystemDescriptions m = (ISET1SystemDescriptions)src;

            // The factories passed here take a type and an index, which they ignore, and always
            // return a new empty dictionary for ListHelper to fill.
            ListHelper.CopyFrom(PumpDescriptions, m.PumpDescriptions,
                                       CreatePumpDescriptionDictionary);

            ListHelper.CopyFrom(SamplerDescriptions, m.SamplerDescriptions,
                                       CreateSamplerDescriptionDictionary);
        }

        /// <summary>
        /// Copy serializer data to this BO.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            SER.ISET1SystemDescriptions m = (SER.ISET1SystemDescriptions)serObj;

            ListHelper.CopyFromSerializer(PumpDescriptions,
                m.PumpDescriptions, CreatePumpDescriptionDictionary);

            ListHelper.CopyFromSerializer(SamplerDescriptions,
                m.SamplerDescriptions, CreateSamplerDescriptionDictionary);
        }

        /// <summary>
        /// Copy data from this BO to serializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            SER.ISET1SystemDescriptions m = (SER.ISET1SystemDescriptions)serObj;

            m.PumpDescriptions = ListHelper.CopyToSerializer
                <PumpDescriptionDictionary,SER.PumpDescriptionDictionary>
                (PumpDescriptions, true);

            m.SamplerDescriptions = ListHelper.CopyToSerializer
                <SamplerDescriptionDictionary, SER.SamplerDescriptionDictionary>
                (SamplerDescriptions, true);
        }

        #endregion

        #region Exposed description related searching functions

        /// <summary>
        /// This returns the pump description dictionary that exactly matches the input description id.
        /// </summary>
        public PumpDescriptionDictionary FindPumpDescriptionDictionary ( IDescriptionID desc )
        {
            foreach ( PumpDescriptionDictionary pumpDesciptionDictionary in PumpDescriptions )
            {
                if ( pumpDesciptionDictionary.DescriptionID.Equals(desc))
                {
                    return pumpDesciptionDictionary;
                }
            }

            return null;
        }

        /// <summary>
        /// This returns the pump description dictionary that has the same module type and version number 
        /// as the input description.
        /// </summary>
        public PumpDescriptionDictionary FindMatchingPumpDescriptionDictionary ( IDescriptionID desc )
        {
            foreach ( PumpDescriptionDictionary pumpDesciptionDictionary in PumpDescriptions )
            {
                // The entry must first pass IsDescriptionSupported for the model and manufacturer
                // of desc. Only then are module type and version compared as exact strings. The
                // first match in list order wins.
                if ( ISETHelper.IsDescriptionSupported(pumpDesciptionDictionary.DescriptionID, desc.ISETModel, desc.Manufacturer) )
                {
                    if ( desc.ModuleType.Equals(pumpDesciptionDictionary.DescriptionID.ModuleType) &&
                         desc.Version.Equals(pumpDesciptionDictionary.DescriptionID.Version))
                    {
                        return pumpDesciptionDictionary;
                    }
                }
            }

            return null;
        }

        private static bool IsCurrentVersionNewer(string current, string version)
        {
            // Versions are compared part by part as whole numbers, so "2.10" is higher than "2.9"
            // and "1.2.3" is accepted. A part that is not numeric throws FormatException.
            string[] currentParts = current.Split('.'), versionParts = version.Split('.');
            for (int i = 0; i < Math.Max(currentParts.Length, versionParts.Length); i++)
            {
                long currentPart = (i < currentParts.Length && currentParts[i].Length > 0) ? long.Parse(currentParts[i], CultureInfo.InvariantCulture) : 0;
                long versionPart = (i < versionParts.Length && versionParts[i].Length > 0) ? long.Parse(versionParts[i], CultureInfo.InvariantCulture) : 0;
                if (currentPart != versionPart)
                    return currentPart > versionPart;
            }
            return false;
        }

        /// <summary>
        /// This returns the pump description dictionary that has the same module type, as specified, and is 
        /// the latest version of the target.
        /// </summary>
        public PumpDescriptionDictionary FindLatestTargetPumpDescriptionDictionary ( string moduleType )
        {
            PumpDescriptionDictionary pumpDesciptionDictionaryFinal = null;

            // The starting value of "0.0" means only versions strictly above 0 can be chosen, so
            // the result is null if there are none. When two entries have equal versions, the
            // first one stays chosen.
            string versionNumber = "0.0";

            // order the pump desc dictionaries according to version number, but ignore the target type because some target types are the same
            foreach ( PumpDescriptionDictionary pumpDesciptionDictionary in PumpDescriptions )
            {
                if ( pumpDesciptionDictionary.DescriptionID.ModuleType.Equals(moduleType))
                {
                    // Only entries marked Target take part.
                    if ( pumpDesciptionDictionary.Target )
                    {
                        if ( IsCurrentVersionNewer(pumpDesciptionDictionary.DescriptionID.Version, versionNumber ))
                        {
                            versionNumber = pumpDesciptionDictionary.DescriptionID.Version;
                            pumpDesciptionDictionaryFinal = pumpDesciptionDictionary;
                        }
                    }
                }
            }

            return pumpDesciptionDictionaryFinal;
        }

        /// <summary>
        /// This returns the pump description dictionary that has the same target type as specified and allows
        /// emulation. This should return the first one.
        /// </summary>
        public PumpDescriptionDictionary FindFirstSourcePumpDescriptionDictionary ( string isetModel, string manufacturer )
        {
            foreach ( PumpDescriptionDictionary pumpDesciptionDictionary in PumpDescriptions )
            {
                if (ISETHelper.IsDescriptionSupported(pumpDesciptionDictionary.DescriptionID, isetModel, manufacturer))
                {
                    // This returns the first Source entry in list order that passes
                    // IsDescriptionSupported, or null.
                    if ( pumpDesciptionDictionary.Source )
                    {
                        return pumpDesciptionDictionary;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This returns the sampler description dictionary that exactly matches the input description id.
        /// </summary>
        public SamplerDescriptionDictionary FindSamplerDescriptionDictionary( IDescriptionID desc)
        {
            foreach (SamplerDescriptionDictionary samplerDesciptionDictionary in SamplerDescriptions)
            {
                if (samplerDesciptionDictionary.DescriptionID.Equals(desc))
                {
                    return samplerDesciptionDictionary;
                }
            }

            return null;
        }

        /// <summary>
        /// This returns the sampler description dictionary that has the same module type and version number 
        /// as the input description.
        /// </summary>
        public SamplerDescriptionDictionary FindMatchingSamplerDescriptionDictionary(IDescriptionID desc)
        {
            foreach (SamplerDescriptionDictionary samplerDesciptionDictionary in SamplerDescriptions)
            {
                // This follows the same rules as FindMatchingPumpDescriptionDictionary:
                // IsDescriptionSupported first, then exact module type and version, and the first
                // match wins.
                if (ISETHelper.IsDescriptionSupported(samplerDesciptionDictionary.DescriptionID, desc.ISETModel, desc.Manufacturer))
                {
                    if (desc.ModuleType.Equals(samplerDesciptionDictionary.DescriptionID.ModuleType) &&
                         desc.Version.Equals(samplerDesciptionDictionary.DescriptionID.Version))
                    {
                        return samplerDesciptionDictionary;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This returns the sampler description dictionary that has the same module type and is 
        /// the latest version of the target.
        /// </summary>
        public SamplerDescriptionDictionary FindLatestTargetSamplerDescriptionDictionary(string moduleType)
        {
            SamplerDescriptionDictionary samplerDesciptionDictionaryFinal = null;

            string versionNumber = "0.0";

            // order the sampler desc dictionaries according to version number, but ignore the target type because some target types are the same
            foreach (SamplerDescriptionDictionary samplerDesciptionDictionary in SamplerDescriptions)
            {
                if (samplerDesciptionDictionary.DescriptionID.ModuleType.Equals(moduleType))
                {
                    if (samplerDesciptionDictionary.Target)
                    {
                        // Versions are compared numerically with a floor of "0.0". Ties keep the
                        // earlier entry, and a version that is not numeric throws.
                        if (IsCurrentVersionNewer(samplerDesciptionDictionary.DescriptionID.Version, versionNumber))
                        {
                            versionNumber = samplerDesciptionDictionary.DescriptionID.Version;
                            samplerDesciptionDictionaryFinal = samplerDesciptionDictionary;
                        }
                    }
                }
            }

            return samplerDesciptionDictionaryFinal;
        }

        /// <summary>
        /// This returns the sampler description dictionary that has the same target type as specified and allows
        /// emulation. This should return the first one.
        /// </summary>
        public SamplerDescriptionDictionary FindFirstSourceSamplerDescriptionDictionary(string isetModel, string manufacturer)
        {
            foreach (SamplerDescriptionDictionary samplerDesciptionDictionary in SamplerDescriptions)
            {
                // This returns the first Source sampler in list order that passes
                // IsDescriptionSupported, or null.
                if (ISETHelper.IsDescriptionSupported(samplerDesciptionDictionary.DescriptionID, isetModel, manufacturer))
                {
                    if (samplerDesciptionDictionary.Source)
                    {
                        return samplerDesciptionDictionary;
                    }
                }
            }

            return null;
        }

        #endregion

    }
}
