/*
 * Keeps an emulation model that pairs a chosen source pump and source sampler with target pump and
 * sampler descriptions. Each instance plays one role: current value, default, full default, lower
 * limit or upper limit. The key setters look up description dictionaries from the system
 * descriptions. They copy characterizations into the nested description objects and load parameter
 * sets. On a current instance they also push the same key to the four companion instances. The
 * copy paths rebuild all derived state by replaying the key setters, then restore flags and
 * parameters. The lookup lists and the solvent-combination list feed selection lists and are
 * rebuilt in place as the model or pump changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ISETBase.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using ISET1Model = Agilent.LCDrivers.ISETBase.Serializer.ISET1Model;
using PumpParameterType = Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType;
using SamplerParameterType = Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType;
using PumpDescriptionDictionary = Agilent.LCDrivers.Pump.BusinessObjects.PumpDescriptionDictionary;
using SamplerDescriptionDictionary = Agilent.LCDrivers.Pump.BusinessObjects.SamplerDescriptionDictionary;
using PumpCharacterization = Agilent.LCDrivers.Pump.BusinessObjects.PumpCharacterization;
using SamplerCharacterization = Agilent.LCDrivers.Pump.BusinessObjects.SamplerCharacterization;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Derived classes supply the nested object factories and the abstract hooks for configuration
    /// and system descriptions. The key setters cast Default, LowerLimit, UpperLimit and
    /// FullDefault to this class, so those companions must also derive from it.
    /// </summary>
    public abstract class ISET1ModelBase : ModelParameterBase, IISET1Model
    {
        /// <summary>
        /// Builds the six nested objects for one data type. Init runs last because it subscribes to
        /// the parameter objects and reads their Specified flags, so all six fields must already be
        /// assigned.
        /// </summary>
        protected ISET1ModelBase(LCMethodBaseType root, MethodPart.DataType type) : base(root,type)
        {
            m_sourcePump = CreateMethodPumpDescription(root, type);
            m_sourceSampler = CreateMethodSamplerDescription(root, type);
            m_targetPump = CreateMethodPumpDescription(root, type);
            m_targetSampler = CreateMethodSamplerDescription(root, type);
            m_sourceSamplerParams = CreateMethodSamplerParameterType(root, type);
            m_sourcePumpParams = CreateMethodPumpParameterType(root, type);
            Init();
            
        }

        /// <summary>
        /// Builds each nested object from the matching nested objects of the four companion
        /// instances, read through their public properties. Every companion must therefore be fully
        /// constructed before this one.
        /// </summary>
        protected ISET1ModelBase(LCMethodBaseType root, ISET1ModelBase lower, ISET1ModelBase upper, ISET1ModelBase fullDefault, ISET1ModelBase defaultValue)
        : base(root,lower,upper,fullDefault,defaultValue)
        {
            m_sourcePump = CreateMethodPumpDescription(root, lower.SourcePump, upper.SourcePump, fullDefault.SourcePump, defaultValue.SourcePump);
            m_sourceSampler = CreateMethodSamplerDescription(root, lower.SourceSampler, upper.SourceSampler, fullDefault.SourceSampler, defaultValue.SourceSampler);
            m_targetPump = CreateMethodPumpDescription(root, lower.TargetPump, upper.TargetPump, fullDefault.TargetPump, defaultValue.TargetPump);
            m_targetSampler = CreateMethodSamplerDescription(root, lower.TargetSampler, upper.TargetSampler, fullDefault.TargetSampler, defaultValue.TargetSampler);
            m_sourceSamplerParams = CreateMethodSamplerParameterType(root, lower.SourceSamplerParams, upper.SourceSamplerParams, fullDefault.SourceSamplerParams, defaultValue.SourceSamplerParams);
            m_sourcePumpParams = CreateMethodPumpParameterType(root, lower.SourcePumpParams, upper.SourcePumpParams, fullDefault.SourcePumpParams, defaultValue.SourcePumpParams);
            Init();
        }

        /// <summary>
        /// Runs the setup shared by both constructors. The two Specified flags start from the
        /// parameter objects' current state. Both lookup lists are filled using a fixed model
        /// string and an empty manufacturer, until a loaded description narrows them through
        /// UpdateSourcePumpDescriptionList or UpdateSamplerPumpLookupList.
        /// </summary>
        private void Init()
        {
            m_sourceSamplerParams.PropertyChanged += SourceSamplerParamsPropertyChanged;
            m_sourcePumpParams.PropertyChanged += SourcePumpParamsPropertyChanged;
            UpdateUseSourceSamplerDefaultsSpecified();
            UpdateUseSourcePumpDefaultsSpecified();
            UpdateSourceSamplerList("EMULATIONV1.0","");
            UpdateSourcePumpList("EMULATIONV1.0", "");
            // Registers all six nested objects with the base class.
            RegisterNestedObject(m_sourcePump);
            RegisterNestedObject(m_sourceSampler);
            RegisterNestedObject(m_targetPump);
            RegisterNestedObject(m_targetSampler);
            RegisterNestedObject(m_sourceSamplerParams);
            RegisterNestedObject(m_sourcePumpParams);
        }

        /// <summary>
        /// Any property change on the sampler parameters recomputes
        /// UseSourceSamplerDefaultsSpecified. That flag therefore always mirrors
        /// SeatCapVolumeSpecified.
        /// </summary>
        private void SourceSamplerParamsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUseSourceSamplerDefaultsSpecified();
        }

        /// <summary>
        /// Any property change on the pump parameters recomputes UseSourcePumpDefaultsSpecified
        /// from the two compressibility Specified flags.
        /// </summary>
        private void SourcePumpParamsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUseSourcePumpDefaultsSpecified();
        }

        #region common data
        /// <summary>
        /// The four-companion factory overloads are used by the companion constructor. The
        /// data-type overloads below are used by the plain constructor.
        /// </summary>
        protected abstract MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root, MethodPumpDescriptionBase lower, MethodPumpDescriptionBase upper, MethodPumpDescriptionBase fullDefault, MethodPumpDescriptionBase defaultValue);
        protected abstract MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root, MethodSamplerDescriptionBase lower, MethodSamplerDescriptionBase upper, MethodSamplerDescriptionBase fullDefault, MethodSamplerDescriptionBase defaultValue);
        protected abstract MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper, MethodSamplerParameterTypeBase fullDefault, MethodSamplerParameterTypeBase defaultValue);
        protected abstract MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper, MethodPumpParameterTypeBase fullDefault, MethodPumpParameterTypeBase defaultValue);

        protected abstract MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root, MethodPart.DataType type);
        protected abstract MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root, MethodPart.DataType type);
        protected abstract MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, MethodPart.DataType type);
        protected abstract MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, MethodPart.DataType type);


        /// <summary>
        /// These hooks feed the lookups. GetISET1SystemDescriptions is called on every lookup and
        /// is not cached. GetSolventNameFromSolventComposition is called with channel 0 and channel
        /// 1 to get the detected solvents.
        /// </summary>
        protected abstract Pump.BusinessObjects.ISET1SystemDescriptions GetISET1SystemDescriptions();
        protected abstract bool IsEmulationEnabledByConfig();
        protected abstract string GetSolventNameFromSolventComposition(int channelIndex);
        protected abstract bool IsISET1ParameterEnabled();
        protected abstract bool ISET1ManualSelectSolventModelEnabled();
        protected abstract string GetTargetPumpMixer();
        protected abstract string GetTargetPumpModuleType();
        protected abstract bool GetTargetSamplerSpecified();
        protected abstract string GetTargetSamplerModuleType();
        protected abstract double GetTargetSamplerSyringe();

        // source pump
        string m_solvent1;
        /// <summary>
        /// The solvent pair of the selected combination. It is written only by
        /// SetSourcePumpSolventCombinationKey and by the two copy methods, and is exposed read-only
        /// through Solvent1 and Solvent2.
        /// </summary>
        string m_solvent2;

        /// <summary>
        /// Text for the selected source pump, built from the module type and version of the
        /// SourcePump description ID.
        /// </summary>
        public string SourcePumpDescription
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleDescriptionFormat, SourcePump.DescriptionID.ModuleType, SourcePump.DescriptionID.Version);
            }
        }

        /// <summary>
        /// Shows a single solvent when only one of the two is set. For example, Solvent1 "Generic"
        /// with an empty Solvent2 returns "Generic". When both are set, or both are empty, the
        /// two-solvent resource format is used.
        /// </summary>
        public string SolventModelDescription
        {
            get
            {
                if (!string.IsNullOrEmpty(Solvent1) && string.IsNullOrEmpty(Solvent2))
                {
                    return Solvent1;
                }

                if (string.IsNullOrEmpty(Solvent1) && !string.IsNullOrEmpty(Solvent2))
                {
                    return Solvent2;
                }
                return string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1SolventFormat, Solvent1,Solvent2);
            }
        }

        #region source sampler

        /// <summary>
        /// A positive syringe volume selects the format that also shows the volume and its unit. A
        /// volume of zero or less falls back to module type and version only.
        /// </summary>
        public string SourceSamplerDescription
        {
            get
            {
                if (SourceSampler.Characterization.SyringeVolume > 0)
                {
                    return string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleSyringeDescriptionFormat, SourceSampler.DescriptionID.ModuleType, SourceSampler.DescriptionID.Version, SourceSampler.Characterization.SyringeVolume, SourceSampler.Characterization.SyringeVolume_Unit );
                }

                return string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleDescriptionFormat, SourceSampler.DescriptionID.ModuleType, SourceSampler.DescriptionID.Version);
            }
        }

        #region source description
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodPumpDescriptionBase SourcePump { get { return m_sourcePump; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IMethodPumpDescription IISET1Model.SourcePump { get { return m_sourcePump; } }
        #endregion

        /// <summary>
        /// The selection list for solvent combinations. It is rebuilt in place by
        /// UpdatePossiblePumpSolventCombinations, and its entry values are compared with
        /// SourcePumpSolventCombinationKey.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public List<EnumerationValue> SourcePumpSolventCombinations { get { return m_sourcePumpSolventCombinations; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public List<EnumerationValue> SourcePumpList { get { return m_sourcePumpList; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public List<EnumerationValue> SourceSamplerList { get { return m_sourceSamplerList; } }

        /// <summary>
        /// Refills the existing sampler list in place through the helper, passing the current
        /// SourceSamplerKey. The list object stays the same, so the change notification is what
        /// tells bound views to refresh.
        /// </summary>
        void UpdateSourceSamplerList(string isetModel, string manufacturer)
        {
            ISETHelper.UpdateListWithOrder(m_sourceSamplerList, GetSourceSamplerList(isetModel,manufacturer), SourceSamplerKey);            
            OnPropertyChanged("SourceSamplerList");
        }

        /// <summary>
        /// Same as the sampler list, but for source pumps, using the current SourcePumpKey.
        /// </summary>
        void UpdateSourcePumpList(string isetModel, string manufacturer)
        {
            ISETHelper.UpdateListWithOrder(m_sourcePumpList, GetSourcePumpList(isetModel,manufacturer), SourcePumpKey);    
            OnPropertyChanged("SourcePumpList");
        }

        /// <summary>
        /// Adds one entry for each pump description that is flagged as a source and supported for
        /// the given model and manufacturer. The display text is module type plus version. The
        /// value is the pump key derived from the description ID.
        /// </summary>
        private List<EnumerationValue> GetSourcePumpList(string isetModel, string manufacturer)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            foreach (var item in GetISET1SystemDescriptions().PumpDescriptions)
            {
                if(item.Source)
                {
                    if (ISETHelper.IsDescriptionSupported(item.DescriptionID,isetModel,manufacturer))
                    {
                        list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleDescriptionFormat, item.DescriptionID.ModuleType, item.DescriptionID.Version), ISETHelper.GetPumpKeyFromDescID(item.DescriptionID)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Adds one entry per characterization of each supported source sampler, because the key
        /// carries the syringe volume. For example, a sampler with characterizations of two
        /// different volumes yields two entries with different keys. A volume of zero or less uses
        /// the text without volume.
        /// </summary>
        private List<EnumerationValue> GetSourceSamplerList(string isetModel, string manufacturer)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            foreach (var item in GetISET1SystemDescriptions().SamplerDescriptions)
            {
                if (item.Source)
                {                   
                    if (ISETHelper.IsDescriptionSupported(item.DescriptionID,isetModel,manufacturer))
                    {
                        foreach ( var charact in item.Characterizations)
                        {
                            if (charact.SyringeVolume > 0)
                            {
                                list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleSyringeDescriptionFormat, item.DescriptionID.ModuleType, item.DescriptionID.Version, charact.SyringeVolume, SourceSampler.Characterization.SyringeVolume_Unit ), ISETHelper.GetSamplerKeyFromDescID(item.DescriptionID, charact.SyringeVolume)));
                            }
                            else
                            {
                                list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1ModuleDescriptionFormat, item.DescriptionID.ModuleType, item.DescriptionID.Version), ISETHelper.GetSamplerKeyFromDescID(item.DescriptionID, charact.SyringeVolume)));
                            }                           
                        }
                    }
                }
            }
            return list;
        }

        // helper 
        private List<EnumerationValue> GetPumpCharacterizationSolventList(IDescriptionID descriptionID)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            foreach (var item in GetISET1SystemDescriptions().PumpDescriptions)
            {
                if (item.DescriptionID.Equals(descriptionID))
                {
                    foreach (var desc in item.Characterizations)
                    {
                        // A single solvent gives one entry, keyed with an empty second solvent,
                        // whichever slot it came from.
                        if (!string.IsNullOrEmpty(desc.Solvent1) && string.IsNullOrEmpty(desc.Solvent2))
                        {
                            list.Add(new EnumerationValue(desc.Solvent1, ISETHelper.GetSolventCombinationKeyFormat(desc.Solvent1, string.Empty)));
                        }
                        else if (string.IsNullOrEmpty(desc.Solvent1) && !string.IsNullOrEmpty(desc.Solvent2))
                        {                            
                                list.Add(new EnumerationValue(desc.Solvent2, ISETHelper.GetSolventCombinationKeyFormat(desc.Solvent2, string.Empty)));
                        }
                        else if (!string.IsNullOrEmpty(desc.Solvent1) && !string.IsNullOrEmpty(desc.Solvent2) && !desc.Solvent1.Equals(desc.Solvent2))
                        {
                            list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1SolventFormat, desc.Solvent1, desc.Solvent2), ISETHelper.GetSolventCombinationKeyFormat(desc.Solvent1, desc.Solvent2)));
                            list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1SolventFormat, desc.Solvent2, desc.Solvent1), ISETHelper.GetSolventCombinationKeyFormat(desc.Solvent2, desc.Solvent1)));
                        }
                        else if (!string.IsNullOrEmpty(desc.Solvent1) && !string.IsNullOrEmpty(desc.Solvent2) && desc.Solvent1.Equals(desc.Solvent2))
                        {                         
                            list.Add(new EnumerationValue(string.Format(CultureInfo.CurrentCulture, PumpMethodResources.Emulation1SolventFormat, desc.Solvent1, desc.Solvent2), ISETHelper.GetSolventCombinationKeyFormat(desc.Solvent1, desc.Solvent2)));
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The current selections start as fresh key objects. Each setter compares the incoming key
        /// with Equals, so assigning an equal key is a no-op.
        /// </summary>
        EmulationSamplerKey m_sourceSamplerKey = new EmulationSamplerKey();
        EmulationPumpKey m_sourcePumpKey = new EmulationPumpKey();
        EmulationSolventCombinationKey m_sourcePumpSolventCombinationKey = new EmulationSolventCombinationKey();

        readonly List<EnumerationValue> m_sourcePumpSolventCombinations = new List<EnumerationValue>();        
        readonly List<EnumerationValue> m_sourcePumpList = new List<EnumerationValue>();
        readonly List<EnumerationValue> m_sourceSamplerList = new List<EnumerationValue>();

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public EmulationPumpKey SourcePumpKey
        {
            get { return m_sourcePumpKey; }
        }

        /// <summary>
        /// Selects the source pump. When emulation is disabled by configuration, the call does
        /// nothing. The key is first turned into a description ID and its dictionary is looked up.
        /// An unknown key or a missing dictionary throws ArgumentException before any state
        /// changes. An equal key returns without resets or notifications.
        /// </summary>
        public void SetSourcePumpKey(EmulationPumpKey value)
        {
            if (!IsEmulationEnabledByConfig())
            {
                return;
            }

            if (!m_sourcePumpKey.Equals(value))
            {
                IDescriptionID pumpDescriptionID = ISETHelper.GetPumpDescriptionIDFromKey(value);
                if (pumpDescriptionID == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Pump key not valid: {0} ", value));
                }

                PumpDescriptionDictionary pumpDescDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(pumpDescriptionID);
                if (pumpDescDictionary == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No pump description dictionary available for {0}{1} ", pumpDescriptionID.ModuleType, pumpDescriptionID.Version));
                }
                
                // The key is stored before the companions and UpdateSolventCombinations run,
                // because SetSourcePumpSolventCombinationKey reads SourcePumpKey to find the
                // dictionary.
                m_sourcePumpKey = value;
                // Only the current instance propagates the key to its default, limit and
                // full-default companions and resets the user values: the delay offset, the pump
                // parameters and the manual flag. Each limit instance loads the parameter set that
                // matches its role. Other data types keep the parameters they have.
                switch ( TypeOfData )
                {
                    case MethodPart.DataType.Current:
                        ((ISET1ModelBase)Default).SetSourcePumpKey(value);
                        ((ISET1ModelBase)LowerLimit).SetSourcePumpKey(value);
                        ((ISET1ModelBase)UpperLimit).SetSourcePumpKey(value);
                        ((ISET1ModelBase)FullDefault).SetSourcePumpKey(value);
                        // These resets run after the companions got the new key. Setting
                        // ManualSelectSourcePumpParam to false therefore restores the
                        // compressibilities from a Default that already holds the new pump's
                        // defaults, unless infrastructure data is present.
                        DelayVolumeOffset = 0;
                        SourcePumpParams.CopyFromDescriptions(pumpDescDictionary.DefaultParams);
                        ManualSelectSourcePumpParam = false;                       
                        break;
                    case MethodPart.DataType.Default:
                    case MethodPart.DataType.FullDefault:                    
                        SourcePumpParams.CopyFromDescriptions(pumpDescDictionary.DefaultParams);
                        break;
                    case MethodPart.DataType.LowerLimit:
                        SourcePumpParams.CopyFromDescriptions(pumpDescDictionary.LowerLimitParams);                        
                        break;
                    case MethodPart.DataType.UpperLimit:                        
                        SourcePumpParams.CopyFromDescriptions(pumpDescDictionary.UpperLimitParams);                       
                        break;
                }

                // if characterization data populated, then dont update the selected solvent combo
                if (!ContainsInfrastructureData)
                {
                    // This is the step that refreshes SourcePump. It goes through
                    // UpdateSolventCombinations and then SetSourcePumpSolventCombinationKey. When
                    // infrastructure data is present, the SourcePump description is not touched
                    // here. The copy paths call SetSourcePumpSolventCombinationKey themselves.
                    UpdateSolventCombinations(pumpDescriptionID);
                }
                OnPropertyChanged("SourcePumpKey");
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public EmulationSolventCombinationKey SourcePumpSolventCombinationKey
        {
            get { return m_sourcePumpSolventCombinationKey; }
        }

        
        /// <summary>
        /// Applies a solvent combination to the current source pump. Unlike the key setters, the
        /// solvents are parsed and SourcePump is refilled even when the key is unchanged.
        /// OnConfigChange and the copy paths rely on this to refresh the description.
        /// </summary>
        public void SetSourcePumpSolventCombinationKey(EmulationSolventCombinationKey value)
        {
            if (!IsEmulationEnabledByConfig())
            {
                return;
            }

            bool notify = false;
            if (!m_sourcePumpSolventCombinationKey.Equals(value))
            {
                m_sourcePumpSolventCombinationKey = value;
                notify = true;
            }
            // solvent 

            ISETHelper.GetSolventsFromKey(value, out m_solvent1, out m_solvent2);

            // The dictionary comes from the current SourcePumpKey, so the pump key must be set
            // before this method runs.
            IDescriptionID pumpDescriptionID = ISETHelper.GetPumpDescriptionIDFromKey(SourcePumpKey);

            PumpDescriptionDictionary pumpDescDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(pumpDescriptionID);
            if (pumpDescDictionary == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No pump description dictionary available for {0}{1} ", pumpDescriptionID.ModuleType, pumpDescriptionID.Version));
            }

            // Searches for a characterization with an empty mixer. If there is none, the solvent
            // fields become "Generic" with an empty second solvent and the search is repeated. If
            // that also fails, the first characterization is used, which requires the dictionary
            // to hold at least one. The Generic fallback forces a notification even when the
            // stored key did not change.
            PumpCharacterization pumpCharacterization = pumpDescDictionary.FindPumpCharacterization(Solvent1, Solvent2, string.Empty);
            if (pumpCharacterization == null)
            {
                // go for generic;
                m_solvent1 = "Generic";
                m_solvent2 = string.Empty;
                pumpCharacterization = pumpDescDictionary.FindPumpCharacterization(Solvent1, Solvent2, string.Empty);
                notify = true;
                if (pumpCharacterization == null)
                {
                    pumpCharacterization = pumpDescDictionary.Characterizations[0];  // take the first characterization 
                }
            }

            // Copies the chosen characterization, together with the dictionary's default, upper
            // and lower parameter sets, into SourcePump.
            SourcePump.CopyFromDescriptions(pumpDescriptionID, pumpCharacterization, pumpDescDictionary.DefaultParams, pumpDescDictionary.UpperLimitParams, pumpDescDictionary.LowerLimitParams);

            if (notify)
            {
                OnPropertyChanged("SourcePumpSolventCombinationKey");
                OnPropertyChanged("SolventModelDescription");
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SourcePumpSolventCombinationKeyEnabled
        {
            // The combination selector is editable only while the solvent model is chosen by hand.
            // OnPropertyChanged relays ManualSelectSolventModel changes to this property.
            get { return ManualSelectSolventModel; }
        }

        [IncludeIntoReport(false)]  
        [NoLimitCheck(true)]
        public MethodSamplerDescriptionBase SourceSampler
        {
            get { return m_sourceSampler; }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        IMethodSamplerDescription IISET1Model.SourceSampler
        {
            get { return m_sourceSampler; }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public EmulationSamplerKey SourceSamplerKey
        {
            get
            {
                return m_sourceSamplerKey;
            }            
        }

        /// <summary>
        /// Selects the source sampler. The checks run in order: decode the description ID, find the
        /// dictionary, then find the characterization for the syringe volume held in the key. Each
        /// failure throws ArgumentException before the key is stored. When emulation is disabled by
        /// configuration, or the key is equal to the current one, nothing happens.
        /// </summary>
        public void SetSourceSamplerKey(EmulationSamplerKey value)
        {
            if (!IsEmulationEnabledByConfig())
            {
                return;
            }

            if (!m_sourceSamplerKey.Equals(value))
            {
                IDescriptionID samplerDescriptionID = ISETHelper.GetSamplerDescriptionIDFromKey(value);
                if (samplerDescriptionID == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Invalid source sampler key {0}", value));
                }

                SamplerDescriptionDictionary samplerDescDictionary = GetISET1SystemDescriptions().FindSamplerDescriptionDictionary(samplerDescriptionID);
                if (samplerDescDictionary == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No sampler description dictionary available for {0}{1} ", samplerDescriptionID.ModuleType, samplerDescriptionID.Version));
                } 

                SamplerCharacterization samplerCharacterization = samplerDescDictionary.FindSamplerCharacterization(ISETHelper.GetSyringeVolumeFromKey(value));
                if (samplerCharacterization == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Invalid source sampler syringe volume within key {0} ", value));
                }
                m_sourceSamplerKey = value;
                // Unlike the pump setter, the sampler description is copied here on every
                // instance, before the companions are updated.
                SourceSampler.CopyFromDescription(samplerDescriptionID, samplerCharacterization, samplerDescDictionary.DefaultParams, samplerDescDictionary.UpperLimitParams, samplerDescDictionary.LowerLimitParams);
                
                switch (TypeOfData)
                {
                    case MethodPart.DataType.Current:
                        ((ISET1ModelBase)Default).SetSourceSamplerKey(value);
                        ((ISET1ModelBase)LowerLimit).SetSourceSamplerKey(value);
                        ((ISET1ModelBase)UpperLimit).SetSourceSamplerKey(value);
                        ((ISET1ModelBase)FullDefault).SetSourceSamplerKey(value);
                        // The manual flag is cleared before the parameters are reloaded, so the
                        // SeatCapVolume that the flag's setter restores from Default is then
                        // overwritten by the dictionary defaults.
                        ManualSelectSourceSamplerParam = false;
                        SourceSamplerParams.CopyFromDescriptions(samplerDescDictionary.DefaultParams);
                        DelayVolumeOffset = 0;
                        break;
                    case MethodPart.DataType.Default:
                    case MethodPart.DataType.FullDefault:
                        SourceSamplerParams.CopyFromDescriptions(samplerDescDictionary.DefaultParams);
                        break;
                    case MethodPart.DataType.LowerLimit:
                        SourceSamplerParams.CopyFromDescriptions(samplerDescDictionary.LowerLimitParams);
                        break;
                    case MethodPart.DataType.UpperLimit:
                        SourceSamplerParams.CopyFromDescriptions(samplerDescDictionary.UpperLimitParams);
                        break;
                }

                OnPropertyChanged("SourceSamplerKey");
            }
        }
        #endregion


        #region target description
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodPumpDescriptionBase TargetPump { get { return m_targetPump; } }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]        
        IMethodPumpDescription IISET1Model.TargetPump { get { return m_targetPump; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodSamplerDescriptionBase TargetSampler { get { return m_targetSampler; } }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IMethodSamplerDescription IISET1Model.TargetSampler { get { return m_targetSampler; } }

        /// <summary>
        /// The four description objects are created once in the constructor and never replaced.
        /// Copies and key changes only update their contents.
        /// </summary>
        readonly MethodPumpDescriptionBase m_sourcePump;
        readonly MethodSamplerDescriptionBase m_sourceSampler;
        readonly MethodPumpDescriptionBase m_targetPump;
        readonly MethodSamplerDescriptionBase m_targetSampler;

        #endregion description

        #region isNode properties
        bool m_manualSelectSolventModel;
        double m_delayVolumeOffset;
        bool m_enableTuning;
        bool m_manualSelectSourceSamplerParam;
        bool m_useSourceSamplerDefaultsSpecified;
        bool m_manualSelectSourcePumpParam;
        bool m_useSourcePumpDefaultsSpecified;

        /// <summary>
        /// Turning manual solvent selection on or off re-runs automatic solvent detection through
        /// UpdateCurrentSolventCombinations before the notification. The copy methods set the field
        /// directly to skip this step.
        /// </summary>
        public bool ManualSelectSolventModel
        {
            get { return m_manualSelectSolventModel; }
            set
            {
                if (m_manualSelectSolventModel != value)
                {
                    m_manualSelectSolventModel = value;
                    UpdateCurrentSolventCombinations();
                    OnPropertyChanged("ManualSelectSolventModel");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Solvent1
        {
            get{ return m_solvent1;}
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Solvent2
        {
            get { return m_solvent2; }
        }

        /// <summary>
        /// Comparison is exact, so only a different double raises DelayVolumeOffset.
        /// </summary>
        public double DelayVolumeOffset
        {
            get
            {
                return m_delayVolumeOffset;
            }
            set
            {
                if ( m_delayVolumeOffset != value)
                {
                    m_delayVolumeOffset = value;
                    OnPropertyChanged("DelayVolumeOffset");
                }
            }
        }

        /// <summary>
        /// Switching tuning off restores DelayVolumeOffset and the pump Pressure from the Default
        /// instance, unless infrastructure data is present. Switching it on changes nothing else.
        /// </summary>
        public bool EnableTuning
        {
            get
            {
                return m_enableTuning;
            }
            set
            {
                if ( m_enableTuning != value )
                {

                    m_enableTuning = value;

                    if (!value)
                    {
                        if (!ContainsInfrastructureData)
                        {
                            DelayVolumeOffset = ((ISET1ModelBase)Default).DelayVolumeOffset;
                            SourcePumpParams.Pressure = ((MethodPumpParameterTypeBase)SourcePumpParams.Default).Pressure;
                        }
                    }

                    OnPropertyChanged("EnableTuning");
                }
            }
        }

        /// <summary>
        /// Switching manual sampler parameters off restores SeatCapVolume from the Default
        /// instance's sampler parameters, unless infrastructure data is present.
        /// </summary>
        public bool ManualSelectSourceSamplerParam
        {
            get
            {
                return m_manualSelectSourceSamplerParam;
            }
            set
            {
                if ( m_manualSelectSourceSamplerParam != value )
                {
                    m_manualSelectSourceSamplerParam = value;

                    if (!value)
                    {
                        if (!ContainsInfrastructureData)
                            SourceSamplerParams.SeatCapVolume = ((ISET1ModelBase)Default).SourceSamplerParams.SeatCapVolume;
                    }

                    OnPropertyChanged("ManualSelectSourceSamplerParam");
                }
            }
        }

        /// <summary>
        /// This flag is driven by UpdateUseSourceSamplerDefaultsSpecified whenever the sampler
        /// parameters raise PropertyChanged. A value set from outside lasts only until their next
        /// change.
        /// </summary>
        public bool UseSourceSamplerDefaultsSpecified
        {
            get
            {
                return m_useSourceSamplerDefaultsSpecified;
            }
            set
            {
                if (m_useSourceSamplerDefaultsSpecified != value)
                {
                    m_useSourceSamplerDefaultsSpecified = value;
                    OnPropertyChanged("UseSourceSamplerDefaultsSpecified");
                }
            }
        }

        readonly MethodSamplerParameterTypeBase m_sourceSamplerParams;

        public MethodSamplerParameterTypeBase SourceSamplerParams { get { return m_sourceSamplerParams; } }

        IMethodSamplerParameterType IISET1Model.SourceSamplerParams { get { return m_sourceSamplerParams; } }

        private void UpdateUseSourceSamplerDefaultsSpecified()
        {
            UseSourceSamplerDefaultsSpecified = SourceSamplerParams.SeatCapVolumeSpecified;
        }

        /// <summary>
        /// Switching manual pump parameters off copies both compressibilities from the Default
        /// instance's pump parameters, unless infrastructure data is present.
        /// </summary>
        public bool ManualSelectSourcePumpParam
        {
            get
            {
                return m_manualSelectSourcePumpParam;
            }
            set
            {
                if (m_manualSelectSourcePumpParam != value)
                {
                    m_manualSelectSourcePumpParam = value;

                    if (!value)
                    {
                        // take default values when manual selection is switched off
                        if (!ContainsInfrastructureData)
                        {
                            SourcePumpParams.Compressibility1 = ((ISET1ModelBase)Default).SourcePumpParams.Compressibility1;
                            SourcePumpParams.Compressibility2 = ((ISET1ModelBase)Default).SourcePumpParams.Compressibility2;
                        }
                    }

                    OnPropertyChanged("ManualSelectSourcePumpParam");
                }
            }
        }

        /// <summary>
        /// This flag is driven by UpdateUseSourcePumpDefaultsSpecified from the pump parameters'
        /// change events.
        /// </summary>
        public bool UseSourcePumpDefaultsSpecified
        {
            get
            {
                return m_useSourcePumpDefaultsSpecified;
            }
            set
            {
                if (m_useSourcePumpDefaultsSpecified != value)
                {
                    m_useSourcePumpDefaultsSpecified = value;
                    OnPropertyChanged("UseSourcePumpDefaultsSpecified");
                }
            }
        }

        readonly MethodPumpParameterTypeBase m_sourcePumpParams;
        public MethodPumpParameterTypeBase SourcePumpParams { get { return m_sourcePumpParams; } }

        IMethodPumpParameterType IISET1Model.SourcePumpParams { get { return m_sourcePumpParams; } }

        private void UpdateUseSourcePumpDefaultsSpecified()
        {
            // True when at least one compressibility is marked as specified. For example,
            // Compressibility1Specified false and Compressibility2Specified true gives true.
            UseSourcePumpDefaultsSpecified = SourcePumpParams.Compressibility1Specified || SourcePumpParams.Compressibility2Specified;
        }

        #endregion

        #region gui comfort
        /// <summary>
        /// These three presentation strings only notify on change. OnCopyFrom copies them, but the
        /// serializer methods neither read nor write them.
        /// </summary>
        string m_delayVolumeOffsetFormatString;
        string m_delayVolumeOffsetInputMask;
        string m_delayVolumeOffsetUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DelayVolumeOffset_FormatString
        {
            get
            {
                return m_delayVolumeOffsetFormatString;
            }
            set
            {
                if (m_delayVolumeOffsetFormatString != value)
                {
                    m_delayVolumeOffsetFormatString = value;
                    OnPropertyChanged("DelayVolumeOffset_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DelayVolumeOffset_InputMask
        {
            get
            {
                return m_delayVolumeOffsetInputMask;
            }
            set
            {
                if (m_delayVolumeOffsetInputMask != value)
                {
                    m_delayVolumeOffsetInputMask = value;
                    OnPropertyChanged("DelayVolumeOffset_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]       
        public string DelayVolumeOffset_Unit
        {
            get
            {
                return  m_delayVolumeOffsetUnit;
            }
            set
            {
                if ( m_delayVolumeOffsetUnit != value)
                {
                    m_delayVolumeOffsetUnit = value;
                    OnPropertyChanged("DelayVolumeOffset_Unit");
                }
            }
        }
        #endregion
        #endregion

        #region serializer

        protected override object CreateSerializerObject()
        {
            return new ISET1Model();
        }

        /// <summary>
        /// The order matters. The raw state is copied first. The key setters then rebuild
        /// SourcePump and SourceSampler from the dictionaries. The lists and targets follow, and
        /// the flags and parameters come last, so they overwrite the defaults that the setters and
        /// flag setters loaded.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ISET1ModelBase srcISET1 = (ISET1ModelBase)src;
            SourcePump.CopyFrom(srcISET1.SourcePump);
            SourceSampler.CopyFrom(srcISET1.SourceSampler);
            TargetPump.CopyFrom(srcISET1.TargetPump);
            TargetSampler.CopyFrom(srcISET1.TargetSampler);
            // The solvents are copied directly so the SetSourcePumpSolventCombinationKey call
            // below can rebuild the key from them. The manual flag bypasses its setter so
            // automatic detection does not overwrite these solvents.
            m_solvent1 = srcISET1.m_solvent1;
            m_solvent2 = srcISET1.m_solvent2;

            bool notify = false;
            if (srcISET1.ManualSelectSolventModel != m_manualSelectSolventModel)
            {
                notify = true;
                m_manualSelectSolventModel = srcISET1.ManualSelectSolventModel;
            }
            DelayVolumeOffset_FormatString = srcISET1.DelayVolumeOffset_FormatString;
            DelayVolumeOffset_InputMask = srcISET1.DelayVolumeOffset_InputMask;
            DelayVolumeOffset_Unit = srcISET1.DelayVolumeOffset_Unit;

            // Each copied description goes to the helper before the key setters run. Source
            // descriptions and target descriptions are passed with opposite flag pairs.
            ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), SourcePump, false, true);
            ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), TargetPump, true, false);
            ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), SourceSampler, false, true);
            ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), TargetSampler, true, false);

            // Replays the selections from the copied descriptions. The pump and sampler key
            // setters do nothing if this instance already holds equal keys. The solvent
            // combination setter always refreshes SourcePump.
            SetSourcePumpKey(ISETHelper.GetPumpKeyFromDescID(SourcePump.DescriptionID));
            SetSourceSamplerKey(ISETHelper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
            SetSourcePumpSolventCombinationKey(ISETHelper.GetSolventCombinationKeyFormat(Solvent1, Solvent2 ));

            UpdateSourcePumpDescriptionList(SourcePump);
            UpdateSourceSamplerDescriptionList(SourceSampler);

            UpdateTargetPump();
            UpdateTargetSampler();

            EnableTuning = srcISET1.EnableTuning;
            DelayVolumeOffset = srcISET1.DelayVolumeOffset;

            // Each manual flag is set before its parameters are copied. Any default-restoring step
            // in the flag setter is then overwritten by the source's own values.
            ManualSelectSourceSamplerParam = srcISET1.ManualSelectSourceSamplerParam;
            SourceSamplerParams.CopyFrom(srcISET1.SourceSamplerParams);
            ManualSelectSourcePumpParam = srcISET1.ManualSelectSourcePumpParam;
            SourcePumpParams.CopyFrom(srcISET1.SourcePumpParams);

            if (notify)
            {
                OnPropertyChanged("ManualSelectSolventModel");
            }
        }

        /// <summary>
        /// Follows the same order as OnCopyFrom, reading from the serializer object. Tuning, delay
        /// offset and the pump manual flag go through conversion helpers. The sampler manual flag
        /// is assigned directly.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ISET1Model serObject = (ISET1Model)serObj;
            BusinessObject.FromSerObject(SourcePump, serObject.SourcePump);
            BusinessObject.FromSerObject(SourceSampler, serObject.SourceSampler);
            BusinessObject.FromSerObject(TargetPump, serObject.TargetPump);
            BusinessObject.FromSerObject(TargetSampler, serObject.TargetSampler);
            m_solvent1 = serObject.Solvent1;
            m_solvent2 = serObject.Solvent2;
            bool notify = false;
            if (serObject.ManualSelectSolventModel != m_manualSelectSolventModel)
            {
                notify = true;
                m_manualSelectSolventModel = serObject.ManualSelectSolventModel;
            }

            ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), SourcePump, false, true);
            ISETHelper.CheckAndExtendPumpDescriptionList(GetISET1SystemDescriptions(), TargetPump, true, false);
            ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), SourceSampler, false, true);
            ISETHelper.CheckAndExtendSamplerDescriptionList(GetISET1SystemDescriptions(), TargetSampler, true, false);

            SetSourcePumpKey(ISETHelper.GetPumpKeyFromDescID(SourcePump.DescriptionID));
            SetSourceSamplerKey(ISETHelper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
            SetSourcePumpSolventCombinationKey(ISETHelper.GetSolventCombinationKeyFormat(Solvent1, Solvent2));

            UpdateSourcePumpDescriptionList(SourcePump);
            UpdateSourceSamplerDescriptionList(SourceSampler);

            UpdateTargetPump();
            UpdateTargetSampler();

            EnableTuning = BusinessObject.FromSerBool(serObject.EnableTuning);
            DelayVolumeOffset = BusinessObject.FromSerDouble(serObject.DelayVolumeOffset);

            ManualSelectSourceSamplerParam = serObject.ManualSelectSourceSamplerParam;
            ManualSelectSourcePumpParam = BusinessObject.FromSerBool(serObject.ManualSelectSourcePumpParam);

            // Stored parameters are read only when no infrastructure data is present. Otherwise
            // the parameters keep what the key setters loaded from the dictionaries.
            if (!ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(SourceSamplerParams, serObject.SourceSamplerParams);
                BusinessObject.FromSerObject(SourcePumpParams, serObject.SourcePumpParams);
            }
            if (notify)
            {
                OnPropertyChanged("ManualSelectSolventModel");
            }
        }

        /// <summary>
        /// Writes the nested descriptions, solvents, flags, delay offset and both parameter sets.
        /// The keys are not written, because the load path rebuilds them from the descriptions and
        /// solvents.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISET1Model serObject = (ISET1Model)serObj;
            serObject.SourcePump = BusinessObject.ToSerObject<PumpDescription>(SourcePump);
            serObject.SourceSampler = BusinessObject.ToSerObject<SamplerDescription>(SourceSampler);
            serObject.TargetPump = BusinessObject.ToSerObject<PumpDescription>(TargetPump);
            serObject.TargetSampler = BusinessObject.ToSerObject<SamplerDescription>(TargetSampler);
            serObject.ManualSelectSolventModel = ManualSelectSolventModel;
            serObject.Solvent1 = BusinessObject.ToSerString(Solvent1);
            serObject.Solvent2 = BusinessObject.ToSerString(Solvent2);
            serObject.DelayVolumeOffset = DelayVolumeOffset;
            serObject.EnableTuning = EnableTuning;
            serObject.ManualSelectSourceSamplerParam = ManualSelectSourceSamplerParam;
            serObject.SourceSamplerParams = BusinessObject.ToSerObject<SamplerParameterType>(SourceSamplerParams);
            serObject.ManualSelectSourcePumpParam = ManualSelectSourcePumpParam;
            serObject.SourcePumpParams = BusinessObject.ToSerObject<PumpParameterType>(SourcePumpParams);
        }
        #endregion

        #region property updates by user changes

        /// <summary>
        /// Raises the derived notifications in addition to the base notification. A change to
        /// ManualSelectSolventModel also raises SourcePumpSolventCombinationKeyEnabled, and a key
        /// change also raises the matching description text. The derived names match no case, so
        /// the recursion stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {                                
                case "ManualSelectSolventModel":
                    OnPropertyChanged("SourcePumpSolventCombinationKeyEnabled");
                    break;
                case "SourcePumpKey":                    
                    OnPropertyChanged("SourcePumpDescription");
                    break;
                case "SourceSamplerKey":                    
                    OnPropertyChanged("SourceSamplerDescription");
                    break;
            }            
        }

        /// <summary>
        /// Narrows the pump list to the model and manufacturer of the given description, after
        /// rebuilding its solvent combinations.
        /// </summary>
        void UpdateSourcePumpDescriptionList(MethodPumpDescriptionBase pumpDesc)
        {                        
            UpdatePossiblePumpSolventCombinations(pumpDesc.DescriptionID);
            UpdateSourcePumpList(pumpDesc.DescriptionID.ISETModel, pumpDesc.DescriptionID.Manufacturer);            
        }

        void UpdateSourceSamplerDescriptionList(MethodSamplerDescriptionBase samplerDesc)
        {            
            UpdateSourceSamplerList(samplerDesc.DescriptionID.ISETModel,samplerDesc.DescriptionID.Manufacturer);
        }

        /// <summary>
        /// After the base handling, and only when emulation is enabled, replays the current
        /// selections so the descriptions follow the new configuration. Key setters with unchanged
        /// keys are no-ops. The solvent combination setter and both target updates always run.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            if (!IsEmulationEnabledByConfig())
                return;

            SetSourcePumpKey(ISETHelper.GetPumpKeyFromDescID(SourcePump.DescriptionID));
            SetSourceSamplerKey(ISETHelper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
            SetSourcePumpSolventCombinationKey(ISETHelper.GetSolventCombinationKeyFormat(Solvent1, Solvent2));
            UpdateTargetPump();
            UpdateTargetSampler();
        }

        #endregion

        /// <summary>
        /// Refills both source lookup lists for the given model and manufacturer, without changing
        /// the selected keys.
        /// </summary>
        internal void UpdateSamplerPumpLookupList(string isetModel, string manufacturer)
        {
            UpdateSourceSamplerList(isetModel,manufacturer);
            UpdateSourcePumpList(isetModel, manufacturer);
        }

        /// <summary>
        /// Rebuilds both lookup lists and the solvent combinations from the model and manufacturer
        /// of the current SourcePump.
        /// </summary>
        internal void UpdateISETDescriptions()
        {
            UpdateSamplerPumpLookupList(SourcePump.DescriptionID.ISETModel, SourcePump.DescriptionID.Manufacturer);
            UpdatePossiblePumpSolventCombinations(SourcePump.DescriptionID);
        }

        /// <summary>
        /// When the current source pump or sampler is not supported for the new model and
        /// manufacturer, switches to the first source dictionary found for them. The sampler uses
        /// the first characterization's syringe volume, so that dictionary must have at least one
        /// characterization. Each list is refreshed after its key may have changed.
        /// </summary>
        internal void CheckAndUpdateSourceDescriptions(string isetModel, string manufacturer)
        {
            if (!ISETHelper.IsDescriptionSupported(SourcePump.DescriptionID, isetModel, manufacturer))
            {
                PumpDescriptionDictionary pumpDesc = GetISET1SystemDescriptions().FindFirstSourcePumpDescriptionDictionary(isetModel, manufacturer);
                SetSourcePumpKey(ISETHelper.GetPumpKeyFromDescID(pumpDesc.DescriptionID));
            }

            UpdateSourcePumpList(isetModel, manufacturer);

            if (!ISETHelper.IsDescriptionSupported(SourceSampler.DescriptionID, isetModel, manufacturer))
            {
                SamplerDescriptionDictionary samplerDesc = GetISET1SystemDescriptions().FindFirstSourceSamplerDescriptionDictionary(isetModel, manufacturer);
                SetSourceSamplerKey(ISETHelper.GetSamplerKeyFromDescID(samplerDesc.DescriptionID, samplerDesc.Characterizations[0].SyringeVolume));
            }

            UpdateSourceSamplerList(isetModel, manufacturer);
        }

        /// <summary>
        /// Runs automatic solvent detection only when the hook reports the parameter as enabled and
        /// manual solvent model selection as not enabled. It then re-derives the target pump,
        /// because that pump depends on the solvents.
        /// </summary>
        public void UpdateCurrentSolventCombinations()
        {
            if (IsISET1ParameterEnabled())
            {
                if (!ISET1ManualSelectSolventModelEnabled())
                {
                    UpdateSolventCombinations(SourcePump.DescriptionID);
                    UpdateTargetPump();
                }
            }
        }
        
        /// <summary>
        /// Picks a solvent combination for the given pump description. In automatic mode the
        /// detected solvents of channels 0 and 1 replace the current ones. The fallback chain is
        /// exact match, then "Generic", then the first characterization.
        /// </summary>
        void UpdateSolventCombinations(IDescriptionID descID)
        {            
            string solvent1 = Solvent1;
            string solvent2 = Solvent2;

            // check auto solvent detected combo
            if (!ManualSelectSolventModel)
            {
                solvent1 = GetSolventNameFromSolventComposition(0);
                solvent2 = GetSolventNameFromSolventComposition(1);
            }

            PumpDescriptionDictionary pumpDescDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(descID);
            if (pumpDescDictionary == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No pump description dictionary available for {0}{1} ", descID.ModuleType, descID.Version));
            }

            PumpCharacterization pumpCharacterization = pumpDescDictionary.FindPumpCharacterization(solvent1, solvent2, string.Empty);
            if (pumpCharacterization == null)
            {
                // go for generic;
                solvent1 = "Generic";
                solvent2 = string.Empty;
                pumpCharacterization = pumpDescDictionary.FindPumpCharacterization(solvent1, solvent2, string.Empty);
                if (pumpCharacterization == null)
                {
                    pumpCharacterization = pumpDescDictionary.Characterizations[0];  // take the first characterization 
                }
            }
            
            // The key is built from the found characterization's own solvents, not the searched
            // ones. This way it always names a characterization that exists. For example, detected
            // solvents with no match end with the key of the Generic entry.
            SetSourcePumpSolventCombinationKey(ISETHelper.GetSolventCombinationKeyFormat(pumpCharacterization.Solvent1, pumpCharacterization.Solvent2));
            UpdatePossiblePumpSolventCombinations(descID);
        }



        /// <summary>
        /// Runs only while emulation is enabled. If there is no target dictionary for the module
        /// type, or no characterization for the syringe, TargetSampler keeps its previous contents
        /// and no error is raised.
        /// </summary>
        void UpdateTargetSampler()
        {
            if (IsEmulationEnabledByConfig())
            {
                SamplerDescriptionDictionary samplerDescDictionary = GetISET1SystemDescriptions().FindLatestTargetSamplerDescriptionDictionary(GetTargetSamplerModuleType());
                if (samplerDescDictionary == null)
                {
                    return;
                }

                SamplerCharacterization samplerCharacterization = samplerDescDictionary.FindSamplerCharacterization(GetTargetSamplerSyringe());
                if (samplerCharacterization == null)
                {
                    return;
                }

                TargetSampler.CopyFromDescription(samplerDescDictionary.DescriptionID, samplerCharacterization, samplerDescDictionary.DefaultParams, samplerDescDictionary.UpperLimitParams, samplerDescDictionary.LowerLimitParams);                
            }
        }

        /// <summary>
        /// Uses the latest target dictionary for the module type and throws if none exists. It
        /// tries the current solvents with the target mixer, then "Generic" with the same mixer. If
        /// neither matches, TargetPump is left unchanged.
        /// </summary>
        void UpdateTargetPump()
        {
            string mixer = GetTargetPumpMixer();
            PumpDescriptionDictionary pumpDescDictionary = GetISET1SystemDescriptions().FindLatestTargetPumpDescriptionDictionary(GetTargetPumpModuleType());
            if (pumpDescDictionary == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No pump description dictionary available for {0}" , GetTargetPumpModuleType())); 
            }

            PumpCharacterization pumpCharacterization = pumpDescDictionary.FindPumpCharacterization(Solvent1, Solvent2, mixer);
            if (pumpCharacterization == null)
            {
                // go for Generic;
                pumpCharacterization = pumpDescDictionary.FindPumpCharacterization("Generic", string.Empty, mixer);
                if (pumpCharacterization == null)
                {
                    // no target pump mixer  
                    return;
                }                
            }

            TargetPump.CopyFromDescriptions(pumpDescDictionary.DescriptionID, pumpCharacterization, pumpDescDictionary.DefaultParams, pumpDescDictionary.UpperLimitParams, pumpDescDictionary.LowerLimitParams);            
        }


        /// <summary>
        /// Rebuilds the combination list in place while the selected entry stays in the list, so a
        /// bound selection is not lost. First every entry except the selected key is removed. Then
        /// the combinations from the description are inserted before the kept entry until that
        /// entry itself comes up. After that they are appended.
        /// </summary>
        void UpdatePossiblePumpSolventCombinations(IDescriptionID desc)
        {
            // remove all but selected entry
            for (int i = SourcePumpSolventCombinations.Count - 1; i >= 0; i--)
            {
                EnumerationValue enumVal = SourcePumpSolventCombinations[i];
                if (!enumVal.Value.Equals(SourcePumpSolventCombinationKey))
                {
                    SourcePumpSolventCombinations.RemoveAt(i);
                }                
            }

            // add / move possible solvent combinations from description file
            bool posLast = true;
            
            // Example: the list holds [A,B,C] with B selected and the description yields A,B,C.
            // Pruning leaves [B]. A is inserted at index 0, giving [A,B]. B matches the last
            // entry, which clears posLast. C is appended, giving [A,B,C]. If the selected key is
            // not offered, every entry goes before it and it stays last. If nothing was left after
            // pruning, all entries are appended.
            foreach (EnumerationValue enumValue in GetPumpCharacterizationSolventList(desc))
            {
                if (SourcePumpSolventCombinations.Count > 0 )
                {
                    if (posLast && SourcePumpSolventCombinations[SourcePumpSolventCombinations.Count - 1].Value.Equals(enumValue.Value))
                    {
                        posLast = false;
                        continue;
                    }
                }
                else
                {
                    posLast = false;
                }
            
                if (posLast)
                {
                    SourcePumpSolventCombinations.Insert(SourcePumpSolventCombinations.Count - 1, enumValue);
                }
                else
                {
                    SourcePumpSolventCombinations.Add(enumValue);
                }
            }
        }

        /// <summary>
        /// In manual mode this always returns true. In automatic mode it returns true only when the
        /// detected solvents match a characterization exactly with an empty mixer. The Generic
        /// fallback used elsewhere is not counted.
        /// </summary>
        public bool IsAutoDetectSolventCombinationPlausible()
        {
            if (!ManualSelectSolventModel)
            {
                string solvent1 = GetSolventNameFromSolventComposition(0);
                string solvent2 = GetSolventNameFromSolventComposition(1);

                PumpDescriptionDictionary pumpDescriptionDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(SourcePump.DescriptionID);
                if (pumpDescriptionDictionary == null)
                {
                    return false;
                }

                PumpCharacterization pumpCharacterization = pumpDescriptionDictionary.FindPumpCharacterization(solvent1, solvent2, string.Empty);
                if (pumpCharacterization == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// In automatic mode, when the detected solvents have no exact characterization, selects
        /// the Generic combination. A missing pump dictionary throws ArgumentException, while
        /// IsAutoDetectSolventCombinationPlausible returns false in that case.
        /// </summary>
        public void MakeAutoDetectSolventCombinationPlausible()
        {
            if (!ManualSelectSolventModel)
            {
                string solvent1 = GetSolventNameFromSolventComposition(0);
                string solvent2 = GetSolventNameFromSolventComposition(1);

                PumpDescriptionDictionary pumpDescriptionDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(SourcePump.DescriptionID);
                if (pumpDescriptionDictionary == null)
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No pump description dictionary available for {0}{1} ", SourcePump.DescriptionID.ModuleType, SourcePump.DescriptionID.Version));
                }

                PumpCharacterization pumpCharacterization = pumpDescriptionDictionary.FindPumpCharacterization(solvent1, solvent2, string.Empty);
                if (pumpCharacterization == null)
                {
                    solvent1 = "Generic";
                    solvent2 = string.Empty;
                    SetSourcePumpSolventCombinationKey(ISETHelper.GetSolventCombinationKeyFormat(solvent1,solvent2));                   
                }
            }
        }

        /// <summary>
        /// Checks the dictionary of the current TargetPump description against the detected
        /// solvents and the target mixer, even in manual mode, falling back to "Generic" with the
        /// same mixer. UpdateTargetPump instead searches with Solvent1 and Solvent2 and the latest
        /// target dictionary.
        /// </summary>
        public bool IsTargetPumpMixerPlausible()
        {
            string solvent1 = GetSolventNameFromSolventComposition(0);
            string solvent2 = GetSolventNameFromSolventComposition(1);
            string mixer = GetTargetPumpMixer();

            PumpDescriptionDictionary pumpDescriptionDictionary = GetISET1SystemDescriptions().FindPumpDescriptionDictionary(TargetPump.DescriptionID);
            if (pumpDescriptionDictionary == null)
            {
                return false;
            }
            PumpCharacterization pumpCharacterization = pumpDescriptionDictionary.FindPumpCharacterization(solvent1, solvent2, mixer);
            if (pumpCharacterization != null)
            {
                return true;
            }

            pumpCharacterization = pumpDescriptionDictionary.FindPumpCharacterization("Generic", string.Empty, mixer);
            if (pumpCharacterization != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only when a target sampler is specified, a target dictionary exists for its
        /// module type, and that dictionary has a characterization for the target syringe. These
        /// are the same lookups that UpdateTargetSampler needs to change TargetSampler.
        /// </summary>
        public bool IsTargetSamplerPlausible()
        {
            if (!GetTargetSamplerSpecified())
            {
                return false;  // not specified
            }

            SamplerDescriptionDictionary samplerDescDictionary = GetISET1SystemDescriptions().FindLatestTargetSamplerDescriptionDictionary(GetTargetSamplerModuleType());
            if (samplerDescDictionary == null)
            {
                return false;
            }
            SamplerCharacterization samplerCharacterization = samplerDescDictionary.FindSamplerCharacterization(GetTargetSamplerSyringe());
            if (samplerCharacterization == null)
            {
                return false;
            }
            return true;
        }
    }
}
