namespace Agilent.LCDrivers.LCBaseBO { 
    #region usings

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using Agilent.DriverBase.DriverBaseBO;

    using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;
    #endregion

    #region Class LcMethodBaseType ********************************************************

    /// <summary>
    /// Root of serializable method business objects.
    /// </summary>
    public abstract class LCMethodBaseType : MethodBaseType, ILCMethod
    {
        #region Fields ******************************************************************

        /// <summary>
        /// StopTime BusinessObject.
        /// </summary>
        private readonly StopTimeParams m_stopTime;

        /// <summary>
        /// PostTime BusinessObject.
        /// </summary>
        private readonly PostTimeParams m_postTime;
        
        /// <summary>
        /// extets contacts validated or not
        /// </summary>        
        private bool m_extContactsValid;
        
        /// <summary>
        /// Contacts
        /// </summary>
        private readonly LCMethodBaseTypeExtContacts m_extContacts;

        private bool m_isExternalContactsBoardSupportedAndInstalled;

        private bool m_extContactsSpecified;
        #endregion

        #region Initialization **********************************************************

        private void Init()
        {
            // Backing fields must be set first, because the specified flag is derived from them.
            UpdateConfigBackingFields();
            // Called explicitly because the property setter only updates on change, and both flags
            // start as false.
            UpdateExtContactsSpecified();
        }
        
        /// <summary>
        /// Constructor used by <see cref="MethodBOAccess"/>.
        /// </summary>
        /// <param name="configuration">Configuration.</param>
        /// <param name="type">Type of data which is backed by this instance.</param>
        protected LCMethodBaseType(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {            
            // create required nested business objects 
            m_stopTime = new StopTimeParams(this, type);
            m_postTime = new PostTimeParams(this, type);
            m_extContacts = new LCMethodBaseTypeExtContacts(this, type);
            
            // Nested objects are registered after all three exist, so the base class sees a
            // complete set.
            RegisterNestedObject(m_stopTime);
            RegisterNestedObject(m_postTime);
            RegisterNestedObject(m_extContacts);
            Init();
        }

        /// <summary>
        /// Constructor used for creating Currrent, LowerLimit, UpperLimit, Default, and FullDefault business objects.
        /// </summary>
        /// <param name="configuration">Configuration.</param>
        /// <param name="lower">The LowerLimit business object.</param>
        /// <param name="upper">The UpperLimit business object.</param>
        /// <param name="fullDefault">The FullDefault business object.</param>
        /// <param name="defaultData">The Default business object.</param>
        protected LCMethodBaseType(IMethodConfiguration configuration, LCMethodBaseType lower, LCMethodBaseType upper, LCMethodBaseType fullDefault, LCMethodBaseType defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // create required nested business objects 
            m_stopTime = new StopTimeParams(this, lower.StopTime, upper.StopTime, fullDefault.StopTime, defaultData.StopTime);
            m_postTime = new PostTimeParams(this, lower.PostTime, upper.PostTime, fullDefault.PostTime, defaultData.PostTime);
            m_extContacts = new LCMethodBaseTypeExtContacts(this, lower.ExtContacts, upper.ExtContacts, fullDefault.ExtContacts, defaultData.ExtContacts);

            RegisterNestedObject(m_stopTime);
            RegisterNestedObject(m_postTime);
            RegisterNestedObject(m_extContacts);
            Init();
        }
        #endregion

        #region BackingFields ***********************************************************

        private void UpdateConfigBackingFields()
        {
            // Both flags must be true; an unspecified install flag counts as not installed.
            IsExternalContactsBoardSupportedAndInstalled = Configuration.IsExternalContactsBoardInstalledSpecified && Configuration.IsExternalContactsBoardInstalled;
        }
        #endregion

        #region Overrides ***************************************************************

        /// <summary>
        /// Called after ConfigChange is invoked.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // The board may have been added or removed, so the derived flags are refreshed after
            // the base reacts to the new setup.
            UpdateConfigBackingFields();
        }

        private bool IsExternalContactsBoardSupportedAndInstalled
        {
            get { return m_isExternalContactsBoardSupportedAndInstalled; }
            set
            {
                // The specified flag is recomputed only on a real change, so PropertyChanged is
                // not raised for repeated identical setups.
                if( value != m_isExternalContactsBoardSupportedAndInstalled )
                {
                    m_isExternalContactsBoardSupportedAndInstalled = value;
                    UpdateExtContactsSpecified();
                }
            }
        }
        #endregion        
        
        #region Properties
        /// <summary>
        /// StopTime
        /// </summary>
        public StopTimeParams StopTime { get { return m_stopTime; } }

        IStopTimeParams ILCMethod.StopTime { get { return StopTime; } }

        /// <summary>
        /// PostTime
        /// </summary>
        public PostTimeParams PostTime { get { return m_postTime; } }

        IPostTimeParams ILCMethod.PostTime { get { return PostTime; } }

        /// <summary>
        /// extets contacts
        /// </summary>
        public LCMethodBaseTypeExtContacts ExtContacts { get { return m_extContacts; } }

        IExtContacts ILCMethod.ExtContacts { get { return ExtContacts; } }

        private void UpdateExtContactsSpecified()
        {           
            ExtContactsSpecified = IsExternalContactsBoardSupportedAndInstalled;
        }

        public bool ExtContactsSpecified
        {
            get { return m_extContactsSpecified; }
            private set
            {
                if( value == m_extContactsSpecified )
                    return;

                m_extContactsSpecified = value;

                // Raised only when the value actually flips, because the setter returns early on
                // an equal value.
                OnPropertyChanged( "ExtContactsSpecified" );
            }
        }
        
        /// <summary>
        /// Ignore this nested object during consistency check against config.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject == ExtContacts)
            {
                // Contacts are skipped when they are not stored or the board is absent, so the
                // nested check never reports on values that the checks above already cover.
                if (!m_extContactsValid || !ExtContactsSpecified)
                {
                    return true;
                }
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Called when this instance checks its configuration consistency.
        /// </summary>
        /// <returns>Resolution on how to resolution inconsistencies.</returns>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
            // Contacts that the board requires but the method lacks can be filled in automatically
            // from defaults.
            CheckIfMissing("ExtContacts", Resources.MethodBaseResources.String_ExtContact, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            // If any contact is set to closed, dropping the contacts would change run behaviour,
            // so an unnecessary contacts block then needs the user to decide instead of being
            // removed automatically.
            bool notNeeded = (ExtContacts.Contact1 == ExtContactsModeEnum.ExtCont_Closed) ||
                             (ExtContacts.Contact2 == ExtContactsModeEnum.ExtCont_Closed) ||
                             (ExtContacts.Contact3 == ExtContactsModeEnum.ExtCont_Closed) ||
                             (ExtContacts.Contact4 == ExtContactsModeEnum.ExtCont_Closed);
            CheckIfUnnecessary("ExtContacts", Resources.MethodBaseResources.String_ExtContact, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref resolution, notNeeded ? ResolutionEnum.NeedsUserIntervention : ResolutionEnum.AutomaticallyResolvable);
            return resolution;
        }
        
        /// <summary>
        /// Adaption method
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Limit and default objects never adapt their contacts; only current data is changed
            // to follow the setup.
            if( ContainsInfrastructureData )
            {
                return;
            }

            // The board is now specified but the method had no contacts: seed them from
            // FullDefault and mark them valid, so the next consistency check no longer reports
            // them as missing.
            if( ExtContactsSpecified && !m_extContactsValid )
            {
                ExtContacts.CopyFrom( FullDefault.ExtContacts );
                m_extContactsValid = true;
            }
            else if( !ExtContactsSpecified && m_extContactsValid )
            {
                m_extContactsValid = false;
            }

        }

        /// <summary>
        /// Virtual method which allows derived classes to do something at the end of <see cref="CopyFrom"/>.
        /// </summary>
        /// <param name="src">Business object to copy data from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            StopTime.CopyFrom(((LCMethodBaseType)src).StopTime);
            PostTime.CopyFrom(((LCMethodBaseType)src).PostTime);
            ExtContacts.CopyFrom(((LCMethodBaseType)src).ExtContacts);
            // The validity flag is not part of the nested objects, so it is copied by hand;
            // without it a copy would lose whether contacts were stored.
            m_extContactsValid = ((LCMethodBaseType)src).m_extContactsValid;
        }

        /// <summary>
        /// Set nested structure from serializer
        /// </summary>
        /// <param name="serObject">The top level serializer structure.</param>
        protected override void OnCopyFromSerializer(object serObject)
        {
            Ser::LCMethodBaseType ser = (Ser::LCMethodBaseType)serObject;
            base.OnCopyFromSerializer(ser);
            StopTime.FromSerializer(ser.StopTime);
            PostTime.FromSerializer(ser.PostTime);
            // A null ExtContacts element in the stored method marks the contacts as absent; this
            // flag then drives the consistency check, adaptation and serialization of the
            // contacts.
            m_extContactsValid = (ser.ExtContacts != null);

            // Infrastructure data (limits and defaults) reads the contacts only when the board is
            // specified, so limits for an absent board are left as initialized.
            if (ContainsInfrastructureData)
            {
                if (ExtContactsSpecified)
                {
                    FromSerObject(ExtContacts, ser.ExtContacts);                    
                }
                else
                {
                    // do nothing because Serializer already initialized with fullDefault
                }
            }
            else
            {
                // Current data takes the stored contacts only when they were present; otherwise
                // FullDefault.ExtContacts is passed as the fallback source.
                FromSerObject(ExtContacts, ser.ExtContacts, FullDefault.ExtContacts, m_extContactsValid);                
            }
        }

        /// <summary>
        /// Method to copy this instance to serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Ser::LCMethodBaseType)serObj).ModuleOptions = String.Empty;
            ((Ser::LCMethodBaseType)serObj).StopTime = ToSerObject<Ser::StopTimeParams>(StopTime);
            ((Ser::LCMethodBaseType)serObj).PostTime = ToSerObject<Ser::PostTimeParams>(PostTime);
            ((Ser::LCMethodBaseType)serObj).ExtContacts = ToSerObject<Ser::LCMethodBaseTypeExtContacts>(ExtContacts, ExtContactsSpecified);
        }
        #endregion
        /// <summary>
        /// Returns the full default object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCMethodBaseType FullDefault
        {
            get { return (LCMethodBaseType)base.FullDefault; }
        }
        /// <summary>
        /// Implementation of <see cref="ILCMethod.Configuration"/>.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCConfigBaseType Configuration
        {
            get { return (LCConfigBaseType)base.Configuration; }
        }

        #region ILCMethod

        ILCConfiguration ILCMethod.Configuration { get { return Configuration; } }

        #endregion
    }
    #endregion
    #region PRETREATMENT BUSINESS OBJECT ********************************************

    /// <summary>
    /// Implements common funcationalites of one nested Pretreatment business object. 
    /// </summary>    
    public abstract class PretreatmentPart : ConfigDependentBusinessObject, IPretreatmentPart
    {
        #region Fields
        /// <summary>
        /// Reference to the Root Pretreatment business object.
        /// </summary>
        private readonly PretreatmentBaseType m_root;

        /// <summary>
        /// Value of the specified <see cref="DataType"/> enumeration which represents the data type of this instance.
        /// </summary>
        private readonly DataType m_typeOfData;

        /// <summary>
        /// Reference to the Lower business object.
        /// </summary>
        private readonly PretreatmentPart m_lower;

        /// <summary>
        /// Reference to the Upper business object.
        /// </summary>
        private readonly PretreatmentPart m_upper;

        /// <summary>
        /// Reference to the FullDefault business object.
        /// </summary>
        private readonly PretreatmentPart m_fullDefault;

        /// <summary>
        /// Reference to the Default business object.
        /// </summary>
        private readonly PretreatmentPart m_default;
        #endregion
        #region Constructors ************************************************************
        /// <summary>
        /// Constructor use for Lower, Upper, Default and FullDefault business objects.
        /// </summary>
        /// <param name="type">The specific infrastructure data type which this instance will hold.</param>
        protected PretreatmentPart(PretreatmentBaseType root, DataType type)
        {
            // The Current part must be built with the limit-linking constructor so its limits and
            // defaults are not null.
            if (type == DataType.Current)
            {
                throw new ArgumentException("Invalid infrastructure data type", "type");
            }
            m_root = root;
            m_typeOfData = type;
            m_lower = null;
            m_upper = null;
            m_fullDefault = null;
            m_default = null;
        }

        /// <summary>
        /// Constructor used for creating Currrent, LowerLimit, UpperLimit, Default, and FullDefault business objects.
        /// </summary>
        /// <param name="lower">The LowerLimit business object.</param>
        /// <param name="upper">The UpperLimit business object.</param>
        /// <param name="fullDefault">The FullDefault business object.</param>
        /// <param name="defaultData">The Default business object.</param>
        protected PretreatmentPart(PretreatmentBaseType root, PretreatmentPart lower, PretreatmentPart upper, PretreatmentPart fullDefault, PretreatmentPart defaultData)
        {
            m_root = root;
            m_typeOfData = DataType.Current;
            m_lower = lower;
            m_upper = upper;
            m_fullDefault = fullDefault;
            m_default = defaultData;
        }
        #endregion
        #region Methods *****************************************************************

        protected virtual bool IgnoreDuringConfigConsistencyCheck(PretreatmentPart nestedObject)
        {
            return false;
        }
        /// <summary>
        /// The root object calls this method every time when <see cref="ILCConfiguration"/> instance is changed.
        /// </summary>
        protected void AdaptToConfig()
        {
            OnAdaptToConfig();
            foreach (BusinessObject bo in NestedObjects)
            {
                if (bo is PretreatmentPart)
                {
                    ((PretreatmentPart)bo).AdaptToConfig();
                }
            }
        }

        /// <summary>
        /// Called when this instance adapts to the configuration.
        /// </summary>
        protected virtual void OnAdaptToConfig()
        {
        }
        /// <summary>
        /// Use this method to determin whether this instance is consistent with it's configuretion.
        /// </summary>
        /// <param name="inconsistencies">Any inconsistencies found will be added to this list.</param>
        /// <returns>Resolution on how to resolution inconsistencies.</returns>        
        protected ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Only current data is checked against the setup; limits and defaults describe the
            // setup and are never checked.
            if (ContainsInfrastructureData)
            {
                throw new Exception("IsConsistentWithConfig can not be called on infrastructure instances!");
            }
            ResolutionEnum currResult = OnIsConsistentWithConfig(inconsistencies);
            foreach (BusinessObject bo in NestedObjects)
            {
                if (bo is PretreatmentPart && !IgnoreDuringConfigConsistencyCheck((PretreatmentPart)bo))
                {
                    ResolutionEnum result = ((PretreatmentPart)bo).IsConsistentWithConfig(inconsistencies);
                    // The worst resolution among this object and its nested parts wins; this
                    // relies on ResolutionEnum growing in value with severity.
                    if (result > currResult)
                    {
                        currResult = result;
                    }
                }
            }
            return currResult;
        }
        /// <summary>
        /// Called when this instance checks its configuration consistency.
        /// </summary>
        /// <returns>Resolution on how to resolution inconsistencies.</returns>        
        protected virtual ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            return ResolutionEnum.Consistent;
        }

        /// <summary>
        /// Returns a BOValidationError indicating that propertyName has no value, although an infrastructure attached to
        /// the current configuration requires a value.
        /// </summary>
        /// <param name="propertyName">The property which has no value.</param>
        /// <param name="localizedObjectName">The localized name of the object this property belongs to.</param>
        protected BOValidationError CreateMissingValueError(string propertyName, string localizedObjectName)
        {
            return new BOValidationError(
                propertyName,
                null,
                null,
                String.Format(CultureInfo.CurrentCulture, Resources.PretreatmentBaseResources.PretreatmentVerificationError_ParameterNotSet, localizedObjectName),
                this,
                Root);
        }

        /// <summary>
        /// Returns a BOValidationError indicating that propertName has been set to a value, although an infrastructure
        /// attached to the current configuration cannot make use of this value.
        /// </summary>
        /// <param name="propertyName">The property which has been set.</param>
        /// <param name="localizedObjectName">The localized name of the object this property belongs to.</param>
        protected BOValidationError CreateUnnecessaryValueError(string propertyName, string localizedObjectName)
        {
            return new BOValidationError(
                propertyName,
                null,
                null,
                String.Format(CultureInfo.CurrentCulture, Resources.PretreatmentBaseResources.PretreatmentVerificationError_UnsupportedParamSet, localizedObjectName),
                this,
                Root);
        }

        /// <summary>
        /// Checkes whether a value is missing (because the current infrastructure requires it) and if yes, this method
        /// adds in according BOValidationError to the list and modifies the result object to represent the highest
        /// error level.
        /// </summary>
        /// <param name="propertyName">The property which has no value.</param>
        /// <param name="localizedObjectName">The localized name of the object this property belongs to.</param>
        /// <param name="required">Whether this property is required by the current infrastructure.</param>
        /// <param name="available">Whether a value is set.</param>
        /// <param name="inconsistencies">List of inconsistencies the must be valididated.</param>
        /// <param name="result">Configuration resulttion result which summarizes parameter checking results.</param>
        /// <param name="error">Minimum level of issue which should be added to the result.</param>
        protected void CheckIfMissing(string propertyName, string localizedObjectName, bool required, bool available, IList<BOValidationError> inconsistencies, ref ResolutionEnum result, ResolutionEnum error)
        {
            if (required && !available)
            {
                inconsistencies.Add(CreateMissingValueError(propertyName, localizedObjectName));

                // The result is only raised, never lowered, so an earlier more severe finding is
                // kept.
                if (result < error)
                    result = error;
            }
        }

        /// <summary>
        /// Checkes whether a value is set but not needed by the current infrastructure and if yes, this method
        /// adds in according BOValidationError to the list and modifies the result object to represent the highest
        /// error level.
        /// </summary>
        /// <param name="propertyName">The property which has been set.</param>
        /// <param name="localizedObjectName">The localized name of the object this property belongs to.</param>
        /// <param name="required">Whether this property is required by the current infrastructure.</param>
        /// <param name="available">Whether a value is set.</param>
        /// <param name="inconsistencies">List of inconsistencies the must be valididated.</param>
        /// <param name="result">Configuration resulttion result which summarizes parameter checking results.</param>
        /// <param name="error">Minimum level of issue which should be added to the result.</param>
        protected void CheckIfUnnecessary(string propertyName, string localizedObjectName, bool required, bool available, IList<BOValidationError> inconsistencies, ref ResolutionEnum result, ResolutionEnum error)
        {
            // A property that is not required but has a value is reported; a required one is never
            // reported here.
            if (!required)
            {
                if (available)
                {
                    inconsistencies.Add(CreateUnnecessaryValueError(propertyName, localizedObjectName));

                    if (result < error)
                        result = error;
                }
            }
        }

        protected override IConfiguration GetConfiguration()
        {
            return Root.Configuration;
        }
        #endregion
        #region Properties **************************************************************


        /// <summary>
        /// Gets a value indicating whether this object contains infrastructure data, which may not be changed.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        protected bool ContainsInfrastructureData
        {
            get { return TypeOfData != DataType.Current; }
        }

        /// <summary>
        /// Returns the root business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PretreatmentBaseType Root
        {
            // A null root means this instance is itself the root, so it returns itself.
            get { return m_root ?? (PretreatmentBaseType)this; }
        }

        /// <summary>
        /// Returns the type of data this instance represents.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        protected DataType TypeOfData
        {
            get { return m_typeOfData; }
        }

        /// <summary>
        /// Returns the lower limit business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PretreatmentPart LowerLimit
        {
            get { return m_lower; }
        }

        /// <summary>
        /// Returns the upper limit business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PretreatmentPart UpperLimit
        {
            get { return m_upper; }
        }

        /// <summary>
        /// Returns the full default business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PretreatmentPart FullDefault
        {
            get { return m_fullDefault; }
        }

        /// <summary>
        /// Returns the default business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PretreatmentPart Default
        {
            get { return m_default; }
        }

        IPretreatment IPretreatmentPart.Root
        {
            get { return Root; }
        }

        IPretreatmentPart IPretreatmentPart.Default
        {
            get { return Default; }
        }

        IPretreatmentPart IPretreatmentPart.LowerLimit
        {
            get { return LowerLimit; }
        }

        IPretreatmentPart IPretreatmentPart.UpperLimit
        {
            get { return UpperLimit; }
        }

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }

        IBusinessObject IBusinessObjectWithFullDefault.FullDefault
        {
            get { return FullDefault; }
        }

        IBusinessObject IBusinessObjectWithLimits.LowerLimit
        {
            get { return LowerLimit; }
        }

        IBusinessObject IBusinessObjectWithLimits.UpperLimit
        {
            get { return UpperLimit; }
        }

        #endregion
        #region Nested Types ************************************************************

        /// <summary>
        /// Defines the type of data this instance holds.
        /// </summary>
        public enum DataType
        {
            /// <summary>
            /// Current data which may be changed.
            /// </summary>
            Current,

            /// <summary>
            /// Non-modifyable infrastructure with lower limits.
            /// </summary>
            LowerLimit,

            /// <summary>
            /// Non-modifyable infrastructure with upper limits.
            /// </summary>
            UpperLimit,

            /// <summary>
            /// Non-modifyable infrastructure with default values.
            /// </summary>
            Default,

            /// <summary>
            /// Non-modifyable infrastructure with full default values.
            /// </summary>
            FullDefault
        }
        #endregion

        #region BACKEND ACCESS INTERFACE
        protected abstract class PretreatmentConfigurationBase : IPretreatmentConfigurationInitialization
        {
            private readonly ConfigBaseType m_configuration;
            private readonly ITemporaryPretreatmentBOAccess m_boAccess;
            private PretreatmentBaseType m_pretreatmentLower;
            private PretreatmentBaseType m_pretreatmentUpper;
            private PretreatmentBaseType m_pretreatmentFullDefault;
            private PretreatmentBaseType m_pretreatmentDefault;
            private PretreatmentBaseType m_pretreatmentCurrent;

            protected PretreatmentConfigurationBase(ITemporaryPretreatmentBOAccess boAccess, ConfigBaseType configuration)
            {
                m_boAccess = boAccess;
                // The setup is deep-cloned, so later changes to the caller's configuration take
                // effect only through UpdateConfiguration.
                m_configuration = configuration.CreateDeepCloneWithoutDefault();
            }

            protected abstract PretreatmentBaseType CreatePretreatment(PretreatmentPart.DataType type);

            protected abstract PretreatmentBaseType CreatePretreatment(PretreatmentBaseType lower, PretreatmentBaseType upper, PretreatmentBaseType fullDefault, PretreatmentBaseType defaultData);

            protected virtual void OnUpdateDefaultFromFullDefault(PretreatmentBaseType defaultPretreatment, PretreatmentBaseType fullDefault)
            {
                // Default starts as a copy of FullDefault without the instruction list, so a new
                // method begins with no pretreatment steps.
                m_pretreatmentDefault.CopyFrom(m_pretreatmentFullDefault);
                m_pretreatmentDefault.PretreatmentInstruction.Clear();
                m_pretreatmentDefault.SetupUnits();
            }

            protected virtual void OnUpdateConfig()
            {
                ILCPretreatmentEnabledDeviceCapabilitiy ilcDevCapability = m_configuration.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy;
                if (ilcDevCapability == null)
                    throw new ArgumentException("Invalid DeviceCapability");
                // Each infrastructure object is told about the new setup before it is reloaded, so
                // AdaptToConfig in UpdateInfrastructure runs against the new setup.
                m_pretreatmentLower.NotifyConfigChange();
                UpdateInfrastructure(m_pretreatmentLower, ilcDevCapability.LowerLimitResource);
                m_pretreatmentUpper.NotifyConfigChange();
                UpdateInfrastructure(m_pretreatmentUpper, ilcDevCapability.UpperLimitResource);
                m_pretreatmentFullDefault.NotifyConfigChange();
                UpdateInfrastructure(m_pretreatmentFullDefault, ilcDevCapability.DefaultResource);                
                m_pretreatmentDefault.NotifyConfigChange();
                // Default is rebuilt only after FullDefault has been reloaded, because it is
                // copied from it.
                OnUpdateDefaultFromFullDefault(m_pretreatmentDefault, m_pretreatmentFullDefault);
                m_pretreatmentCurrent.NotifyConfigChange();
                m_pretreatmentCurrent.SetupUnits();
                // Current is reset to defaults on every setup change, so any user edits to
                // pretreatment are discarded.
                m_pretreatmentCurrent.SetDefaults();
            }

            protected virtual void OnInitialize()
            {
                ILCPretreatmentEnabledDeviceCapabilitiy ilcDevCapability = m_configuration.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy;
                if( ilcDevCapability == null )
                    throw new ArgumentException("Invalid DeviceCapability");
                // Order matters: limits and FullDefault must be loaded before Default is copied
                // and before Current is linked to them.
                m_pretreatmentLower = CreatePretreatment(DataType.LowerLimit);
                UpdateInfrastructure(m_pretreatmentLower, ilcDevCapability.LowerLimitResource);
                m_pretreatmentUpper = CreatePretreatment(DataType.UpperLimit);
                UpdateInfrastructure(m_pretreatmentUpper, ilcDevCapability.UpperLimitResource);
                m_pretreatmentFullDefault = CreatePretreatment(DataType.FullDefault);
                UpdateInfrastructure(m_pretreatmentFullDefault, ilcDevCapability.DefaultResource);                
                m_pretreatmentDefault = CreatePretreatment(DataType.Default);
                OnUpdateDefaultFromFullDefault(m_pretreatmentDefault, m_pretreatmentFullDefault);
                // Current holds references to the four infrastructure objects, not copies, so
                // reloading them in OnUpdateConfig changes the limits Current sees.
                m_pretreatmentCurrent = CreatePretreatment(m_pretreatmentLower, m_pretreatmentUpper, m_pretreatmentFullDefault, m_pretreatmentDefault);
                m_pretreatmentCurrent.SetDefaults();
                m_pretreatmentCurrent.SetupUnits();
            }

            protected PretreatmentBaseType Pretreatment
            {
                get { return m_pretreatmentCurrent; }
            }

            public ITemporaryPretreatmentBOAccess TemporaryPretreatmentBOAccess
            {
                get { return m_boAccess; }
            }

            private void UpdateInfrastructure(PretreatmentBaseType infrastructure, string infrastructureXmlResource)
            {
                // The resource name comes from the device capability; the XML it names fills the
                // infrastructure object before it adapts to the setup.
                string xml = m_boAccess.XmlResourceManager.GetString(infrastructureXmlResource);
                m_boAccess.Deserialize(infrastructure, xml);
                infrastructure.AdaptToConfig();
                infrastructure.SetupUnits();
            }

            protected ConfigBaseType Configuration
            {
                get { return m_configuration; }
            }

            #region IPretreatmentConfiguration
            IPretreatment IPretreatmentConfiguration.Pretreatment
            {
                get { return Pretreatment; }
            }

            ITemporaryPretreatmentBOAccess IPretreatmentConfiguration.PretreatmentBOAccess
            {
                get { return m_boAccess; }
            }

            IConfiguration IPretreatmentConfiguration.Configuration
            {
                get { return Configuration; }
            }

            void IPretreatmentConfiguration.UpdateConfiguration(IConfiguration config)
            {
                // The device capability is copied separately before the rest of the setup, so the
                // cloned configuration holds the new capability data.
                m_configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
                m_configuration.CopyFrom(config);
                OnUpdateConfig();
            }

            string IPretreatmentConfiguration.SerializeConfiguration()
            {
                return m_configuration.Serialize();
            }

            IPretreatment IPretreatmentConfiguration.CreateTemporaryPretreatmentClone()
            {
                // The clone shares the same limit and default objects as Current but gets its own
                // copy of the data, so edits to it leave Current unchanged.
                PretreatmentBaseType pt = CreatePretreatment(m_pretreatmentLower, m_pretreatmentUpper, m_pretreatmentFullDefault, m_pretreatmentDefault );
                pt.CopyFrom(Pretreatment);
                pt.SetupUnits();
                return pt;
            }
            #endregion
            #region IPretreatmentConfigurationInitialization
            /// <summary>
            /// Must be called once before any other member, because the pretreatment objects are
            /// created here and are null until then.
            /// </summary>
            void IPretreatmentConfigurationInitialization.Initialize()
            {
                OnInitialize();
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
