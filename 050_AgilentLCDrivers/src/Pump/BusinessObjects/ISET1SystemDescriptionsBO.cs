using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using System.Linq;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for ISET1 sytem descriptions and characterizations
    /// </summary>
    internal class ISET1SystemDescriptionsBO
        : DriverBaseBO<ISET1SystemDescriptions>
    {
        private readonly ISET1SystemDescriptions m_iSET1SystemDescriptions;
        private readonly ISET1SystemDescriptions m_defaults;

        /// <summary>
        /// Gets the contained ISET1SystemDescriptions.
        /// </summary>
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get { return m_iSET1SystemDescriptions; }
        }

        /// <summary>
        /// Gets the default ISET1SystemDescriptions.
        /// </summary>
        public ISET1SystemDescriptions Defaults
        {
            get { return m_defaults; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ISET1SystemDescriptionsBO()
        {
            m_defaults = new ISET1SystemDescriptions();
            // The defaults come from the embedded XML and are never changed afterwards; the
            // working descriptions start as a copy.
            Deserialize(m_defaults, XmlResources.ISET1SYSTEMDESCRIPTIONS_XML);

            m_iSET1SystemDescriptions = new ISET1SystemDescriptions();
            m_iSET1SystemDescriptions.CopyFrom(m_defaults);
        }

        /// <summary>
        /// Create the XMLSerializer object to be cached by the base object.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return ISET1SystemDescriptionsSerializer.Create();
        }

        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances
        /// of this ISET1SystemDescriptions type from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ISET1SYSTEMDESCRIPTIONS_XSD;
        }

        /// <summary>
        ///  Gets a list of XmlResourceManagers, which contains the XmlResources from this package and all the packages it references. 
        /// </summary>
        /// <returns>Returns a list of XmlResourceManagers</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            var resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        /// <summary>
        /// No validation.
        /// </summary>
        protected override bool ValidateSchema()
        {
            return false;
        }

        /// <summary>
        /// Deserializes the user defined instrument and characterization descriptions.  These
        /// additions are added to the default descriptions.
        /// </summary>
        /// <param name="xml">The XML to be deserialized</param>
        public void DeserializeUserDefinedISET1SystemDescriptions(string xml)
        {
            // A fresh business object already holds the defaults, so if deserializing fails the
            // merge below only meets entries that already exist and adds nothing.
            ISET1SystemDescriptionsBO deserializedDescriptions = new ISET1SystemDescriptionsBO();

            try
            {
                deserializedDescriptions.Deserialize(deserializedDescriptions.ISET1SystemDescriptions, 
                                                    xml);
            }
            catch (System.Exception)
            {
                // Someting went wrong in deserializing the xml, so just set the
                // ISET1SystemDescription as the defaults.
            }

            //Don't assume that the ISET1SystemDescription is already populated, we may have cleared it.  So
            //start with the defaults.
            SetDefaults();


            //Must add the deserialized characterizations to the system descriptions, one
            //characterization at a time.  This is because the whole description may already
            //exist in the default.  If the whole description is added then the Dictionary
            //will throw an exception when trying to add twice.

            foreach (var pumpDictionary in deserializedDescriptions.ISET1SystemDescriptions.PumpDescriptions)
            {
                //Don't add it if it already exists (since we'll get an exception from the dictionary)
                //in which case we'll just add the characterization to the exist one.
                if (Contains(this.ISET1SystemDescriptions, pumpDictionary.DescriptionID))
                {
                    // For a description that already exists, only characterizations missing from
                    // it are copied in; the existing description's other fields are kept.
                    foreach (var pumpCharacterization in pumpDictionary.Characterizations)
                    {
                        //Don't add it if it already exists, it'll break the import up.
                        if (!this.Contains(pumpDictionary.DescriptionID, pumpCharacterization))
                        {
                            PumpCharacterization newPumpCharacterization = new PumpCharacterization();
                            newPumpCharacterization.CopyFrom(pumpCharacterization);

                            // The find cannot return null here because the description was just
                            // found by the Contains check above.
                            FindPumpDictionary(this.ISET1SystemDescriptions, pumpDictionary.DescriptionID).Characterizations.Add(
                            newPumpCharacterization);
                        }
                    }
                    continue;
                }

                // A description not yet present is copied whole, with all its characterizations.
                var newPumpdictionary = new PumpDescriptionDictionary();
                newPumpdictionary.CopyFrom(pumpDictionary);

                this.ISET1SystemDescriptions.PumpDescriptions.Add(newPumpdictionary);
            }
			
			foreach (var samplerDictionary in deserializedDescriptions.ISET1SystemDescriptions.SamplerDescriptions)
            {
                //Don't add it if it already exists (since we'll get an exception from the dictionary)
                //in which case we'll just add the characterization to the exist one.
                if (Contains(this.ISET1SystemDescriptions, samplerDictionary.DescriptionID))
                {
                    foreach (var samplerCharacterization in samplerDictionary.Characterizations)
                    {
                        //Don't add it if it already exists, it'll break the import up.
                        if (!this.Contains(samplerDictionary.DescriptionID, samplerCharacterization))
                        {
                            SamplerCharacterization newSamplerCharacterization = new SamplerCharacterization();
                            newSamplerCharacterization.CopyFrom(samplerCharacterization);

                            FindSamplerDictionary(this.ISET1SystemDescriptions, samplerDictionary.DescriptionID).Characterizations.Add(
                            newSamplerCharacterization);
                        }
                    }
                    continue;
                }

                var newSamplerdictionary = new SamplerDescriptionDictionary();
                newSamplerdictionary.CopyFrom(samplerDictionary);

                this.ISET1SystemDescriptions.SamplerDescriptions.Add(newSamplerdictionary);
            }
        }

        /// <summary>
        /// Serializes out only the user defined instrument and charactierzations.
        /// </summary>
        /// <returns></returns>
        public string SerializeUserDefinedISET1SystemDescriptions()
        {
            // The temporary object starts as the defaults, so both lists are cleared before only
            // user-defined characterizations are added back.
            var specializedDescriptions = new ISET1SystemDescriptionsBO();
            specializedDescriptions.ISET1SystemDescriptions.PumpDescriptions.Clear();
			specializedDescriptions.ISET1SystemDescriptions.SamplerDescriptions.Clear();

            foreach (var pumpDictionary in this.ISET1SystemDescriptions.PumpDescriptions)
            {
                PumpDescriptionDictionary testDictionary;
                // Description IDs are looked up in the result being built, so a repeated ID reuses
                // that entry instead of creating a second one.
                if (!Contains(specializedDescriptions.ISET1SystemDescriptions, pumpDictionary.DescriptionID))
                {
                    testDictionary = new PumpDescriptionDictionary();
                    testDictionary.CopyFrom(pumpDictionary);
                    testDictionary.Characterizations.Clear();
                }
                else
                {
                    testDictionary = FindPumpDictionary(specializedDescriptions.ISET1SystemDescriptions, pumpDictionary.DescriptionID);
                }

                foreach (var pumpCharacterization in pumpDictionary.Characterizations)
                {
                    if (IsUserDefined(pumpDictionary.DescriptionID, pumpCharacterization))
                    {
                        var newCharacterization = new PumpCharacterization();
                        newCharacterization.CopyFrom(pumpCharacterization);
                        testDictionary.Characterizations.Add(newCharacterization);
                    }
                }

                // Descriptions whose characterizations all come from the defaults are left out, so
                // an output with no user data holds empty lists.
                if (testDictionary.Characterizations.Count > 0)
                {
                    specializedDescriptions.ISET1SystemDescriptions.PumpDescriptions.Add(testDictionary);
                }
            }
			
            foreach (var samplerDictionary in this.ISET1SystemDescriptions.SamplerDescriptions)
            {
                SamplerDescriptionDictionary testDictionary;
                if (!Contains(specializedDescriptions.ISET1SystemDescriptions, samplerDictionary.DescriptionID))
                {
                    testDictionary = new SamplerDescriptionDictionary();
                    testDictionary.CopyFrom(samplerDictionary);
                    testDictionary.Characterizations.Clear();
                }
                else
                {
                    testDictionary = FindSamplerDictionary(specializedDescriptions.ISET1SystemDescriptions, samplerDictionary.DescriptionID);
                }

                foreach (var samplerCharacterization in samplerDictionary.Characterizations)
                {
                    if (IsUserDefined(samplerDictionary.DescriptionID, samplerCharacterization))
                    {
                        var newCharacterization = new SamplerCharacterization();
                        newCharacterization.CopyFrom(samplerCharacterization);
                        testDictionary.Characterizations.Add(
                        newCharacterization);
                    }
                }

                if (testDictionary.Characterizations.Count > 0)
                {
                    specializedDescriptions.ISET1SystemDescriptions.SamplerDescriptions.Add(testDictionary);
                }
            }

            return specializedDescriptions.Serialize(specializedDescriptions.ISET1SystemDescriptions);
        }

        /// <summary>
        /// Import the ISET1SystemDescriptions from an xml file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public ISET1SystemDescriptions Import(string fileName)
        {
            using (FileStream filestream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var definitions = new ISET1SystemDescriptions();
                Deserialize(definitions, filestream);

                return definitions;
            }
        }

        /// <summary>
        /// Export the ISET1SystemDescriptions to an xml file
        /// </summary>
        /// <param name="definitions"></param>
        /// <param name="fileName"></param>
        public void Export(ISET1SystemDescriptions definitions, string fileName)
        {
            using (FileStream filestream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Serialize(definitions, filestream);
            }
        }

        internal bool IsUserDefined(DescriptionID descID, BaseCharacterization characterization)
        {
            // A characterization counts as user defined when the defaults have no match for it
            // under the same description ID.
            return !Contains(Defaults, descID, characterization);
        }

        private bool Contains(DescriptionID descID, BaseCharacterization characterization)
        {
            return Contains(ISET1SystemDescriptions,descID,characterization);
        }
        /// <summary>
        /// Pump descriptions are searched before sampler descriptions; the first description with a
        /// matching ID decides the result, even if a later one has the same ID.
        /// </summary>
        internal static bool Contains(
            ISET1SystemDescriptions iset1SystemDescriptions, 
            DescriptionID descID, 
            BaseCharacterization characterization)
        {
            foreach (var pumpDictionary in iset1SystemDescriptions.PumpDescriptions)
            {
                if (pumpDictionary.DescriptionID.Equals(descID))
                {
                    foreach (var pumpCharacterization in pumpDictionary.Characterizations)
                    {
                        // Pump characterizations match on Mixer, Solvent1 and Solvent2 together,
                        // and the argument must be a PumpCharacterization or the cast throws.
                        if (pumpCharacterization.Mixer ==
                            ((PumpCharacterization) characterization).Mixer &&
                            pumpCharacterization.Solvent1 ==
                            ((PumpCharacterization) characterization).Solvent1 &&
                            pumpCharacterization.Solvent2 ==
                            ((PumpCharacterization) characterization).Solvent2)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }

            foreach (var samplerDictionary in iset1SystemDescriptions.SamplerDescriptions)
            {
                if (samplerDictionary.DescriptionID.Equals(descID))
                {
                    foreach (var samplerCharacterization in samplerDictionary.Characterizations)
                    {
                        // Sampler characterizations match on SyringeVolume alone, and the argument
                        // must be a SamplerCharacterization or the cast throws.
                        if (samplerCharacterization.SyringeVolume ==
                            ((SamplerCharacterization) characterization).SyringeVolume)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// This is the method-side counterpart of Contains: it uses the same match rules, returns
        /// the stored characterization or null, and expects MethodPumpCharacterization or
        /// MethodSamplerCharacterization arguments.
        /// </summary>
        internal static BaseCharacterization FindCharacterization(
            ISET1SystemDescriptions iset1SystemDescriptions,
            IDescriptionID descID,
            MethodCharacterizationBase characterization)
        {
            foreach (var pumpDictionary in iset1SystemDescriptions.PumpDescriptions)
            {
                if (pumpDictionary.DescriptionID.Equals(descID))
                {
                    foreach (var pumpCharacterization in pumpDictionary.Characterizations)
                    {
                        if (pumpCharacterization.Mixer == ((MethodPumpCharacterization)characterization).Mixer &&
                            pumpCharacterization.Solvent1 == ((MethodPumpCharacterization)characterization).Solvent1 &&
                            pumpCharacterization.Solvent2 == ((MethodPumpCharacterization)characterization).Solvent2)
                        {
                            return pumpCharacterization;
                        }
                    }

                    return null;
                }
            }

            foreach (var samplerDictionary in iset1SystemDescriptions.SamplerDescriptions)
            {
                if (samplerDictionary.DescriptionID.Equals(descID))
                {
                    foreach (var samplerCharacterization in samplerDictionary.Characterizations)
                    {
                        if (samplerCharacterization.SyringeVolume ==
                            ((MethodSamplerCharacterization)characterization).SyringeVolume)
                        {
                            return samplerCharacterization;
                        }
                    }

                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true if either pump or sampler descriptions hold the ID, so a single check
        /// covers both lists.
        /// </summary>
        internal static bool Contains(ISET1SystemDescriptions iset1SystemDescriptions, DescriptionID descID)
        {
            foreach (var pumpDictionary in iset1SystemDescriptions.PumpDescriptions)
            {
                if (pumpDictionary.DescriptionID.Equals(descID))
                {
                    return true;
                }
            }
			
			foreach(var samplerDictionary in iset1SystemDescriptions.SamplerDescriptions)
			{
				if (samplerDictionary.DescriptionID.Equals(descID))
                {
                    return true;
                }
			}

            return false;
        }

        /// <summary>
        /// Returns the first pump description with the ID, or null when none matches.
        /// </summary>
        internal static PumpDescriptionDictionary FindPumpDictionary(ISET1SystemDescriptions iset1SystemDescriptions, IDescriptionID descID)
        {
            foreach (var pumpDictionary in iset1SystemDescriptions.PumpDescriptions)
            {
                if (pumpDictionary.DescriptionID.Equals(descID))
                {
                   return pumpDictionary;
                }
            }
            
            return null;
        }
		
		internal static SamplerDescriptionDictionary FindSamplerDictionary(ISET1SystemDescriptions iset1SystemDescriptions, IDescriptionID descID)
        {
			foreach (var samplerDictionary in iset1SystemDescriptions.SamplerDescriptions)
            {
                if (samplerDictionary.DescriptionID.Equals(descID))
                {
                    return samplerDictionary;
                }
            }
			
			return null;
        }

        /// <summary>
        /// Sets the ISET1SystemDescriptions to the defaults.
        /// </summary>
        public void SetDefaults()
        {
            // The working object keeps its identity, so callers holding the
            // ISET1SystemDescriptions reference see the reset.
            m_iSET1SystemDescriptions.CopyFrom(m_defaults);
        }
    }
}
