#pragma warning disable 1591

namespace Agilent.LCDrivers.LCBaseBO 
{
	using System.Collections.Generic;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO.Resources;

    #region class ExtContacts

    /// <summary>
    /// Nested class of LCMethodBaseType
    /// </summary>
    public sealed class LCMethodBaseTypeExtContacts : global::Agilent.DriverBase.DriverBaseBO.MethodPart, IExtContacts
    {
        #region Private member
        private ExtContactsModeEnum m_contact1;
        private ExtContactsModeEnum m_contact2;
        private ExtContactsModeEnum m_contact3;
        private ExtContactsModeEnum m_contact4;
        #endregion

        // create instance
        public LCMethodBaseTypeExtContacts(LCMethodBaseType root, DataType type) : base(root, type) {}
        public LCMethodBaseTypeExtContacts(LCMethodBaseType root, LCMethodBaseTypeExtContacts lower, LCMethodBaseTypeExtContacts upper, LCMethodBaseTypeExtContacts fullDefault, LCMethodBaseTypeExtContacts defaultData) :
            base(root, lower, upper, fullDefault, defaultData) {}

        #region Properties

        /// <summary>
        /// Defines the contact state of ext contact 1 as an enum value.
        /// </summary>
        public ExtContactsModeEnum Contact1
        {
            get { return m_contact1; }
            set
            {
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1");
                }
            }
        }

        /// <summary>
        /// Defines the contact of ext contact 2 as an enum value.
        /// </summary>
        public ExtContactsModeEnum Contact2
        {
            get { return m_contact2; }
            set
            {
                if (m_contact2 != value)
                {
                    m_contact2 = value;
                    OnPropertyChanged("Contact2");
                }
            }
        }

        /// <summary>
        /// Defines the contact state of ext contact 3 as an enum value
        /// </summary>
        public ExtContactsModeEnum Contact3
        {
            get { return m_contact3; }
            set
            {
                if (m_contact3 != value)
                {
                    m_contact3 = value;
                    OnPropertyChanged("Contact3");
                }
            }
        }

        /// <summary>
        /// Defines the contact of ext contact 4 as an enum value.
        /// </summary>
        public ExtContactsModeEnum Contact4
        {
            get { return m_contact4; }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value;
                    OnPropertyChanged("Contact4");
                }
            }
        }

        #endregion

        #region copy and Serialize
        // factory method, which is responsible to create an instance of the serializer object
        protected override object CreateSerializerObject()
        {
            return new Serializer.LCMethodBaseTypeExtContacts();
        }

        // business object copy
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Each setter raises a change event only when the value differs, so copying equal data
            // stays silent.
            Contact1 = ((LCMethodBaseTypeExtContacts)src).Contact1;
            Contact2 = ((LCMethodBaseTypeExtContacts)src).Contact2;
            Contact3 = ((LCMethodBaseTypeExtContacts)src).Contact3;
            Contact4 = ((LCMethodBaseTypeExtContacts)src).Contact4;
        }

        // serializability
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer enum and the business enum are different types;
            // ExtContactsHelper.MapMode converts between them in both directions.
            Contact1 = ExtContactsHelper.MapMode(((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact1);
            Contact2 = ExtContactsHelper.MapMode(((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact2);
            Contact3 = ExtContactsHelper.MapMode(((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact3);
            Contact4 = ExtContactsHelper.MapMode(((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact4);
        }

        // serializability
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact1 = ExtContactsHelper.MapMode(Contact1);
            ((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact2 = ExtContactsHelper.MapMode(Contact2);
            ((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact3 = ExtContactsHelper.MapMode(Contact3);
            ((Serializer.LCMethodBaseTypeExtContacts)serObj).Contact4 = ExtContactsHelper.MapMode(Contact4);
        }


        #endregion
    }

    #endregion

    #region Method
    /// <summary>
    /// LC Method
    /// </summary>
    public abstract class LCMethodBaseType : global::Agilent.DriverBase.DriverBaseBO.MethodBaseType, ILCMethod
    {
    #region members

		private readonly StopTimeParams m_stopTime;        // Value of nested class StopTimeParams
        private readonly PostTimeParams m_postTime;     // Value of nested class PostTimeParams
        /// <summary>
        /// True when the external contacts section holds real data, either loaded from a serialized
        /// method or set up from the full default. It is kept apart from ExtContactsSpecified,
        /// which only reflects the configuration.
        /// </summary>
        private bool m_extContactsValid;                   // valid check
        private readonly LCMethodBaseTypeExtContacts m_extContacts; // Value of nested class ExtContacts

        #endregion

        /// <summary>
        /// Called by either constructor
        /// </summary>
        private void Init()
        {
            // Order matters: the board flag is refreshed first so that UpdateExtContactsSpecified
            // reads the current configuration. If the flag does not change, its setter skips the
            // update, so the second call is still needed to set ExtContactsSpecified on a new
            // instance.
            UpdateConfigBackingFields();
            UpdateExtContactsSpecified();
        }

        #region Create instance

        protected LCMethodBaseType( IMethodConfiguration configuration, DataType type) :
            base(configuration, type)
        {
            m_stopTime = new StopTimeParams(this, type);
            m_postTime = new PostTimeParams(this, type);
            // Nested parts are created before being registered and before Init, because Init reads
            // the configuration through the base class.
            m_extContacts = new LCMethodBaseTypeExtContacts(this, type);

            // collect nested objects in order to process them automatically in many cases
            RegisterNestedObject(m_stopTime);
            RegisterNestedObject(m_postTime);
            RegisterNestedObject(m_extContacts);

            Init();
        }

        protected LCMethodBaseType(IMethodConfiguration configuration, LCMethodBaseType lower, LCMethodBaseType upper, LCMethodBaseType fullDefault, LCMethodBaseType defaultData) :
            base(configuration, lower, upper, fullDefault, defaultData)
        {
            m_stopTime = new StopTimeParams(this, lower.StopTime, upper.StopTime, fullDefault.StopTime, defaultData.StopTime);
            m_postTime = new PostTimeParams(this, lower.PostTime, upper.PostTime, fullDefault.PostTime, defaultData.PostTime);
            // The limit and default objects have to be LCMethodBaseType instances with their
            // nested parts already built, since each one is read directly here.
            m_extContacts = new LCMethodBaseTypeExtContacts(this, lower.ExtContacts, upper.ExtContacts, fullDefault.ExtContacts, defaultData.ExtContacts);

            // collect nested objects in order to process them automatically in many cases
            RegisterNestedObject(m_stopTime);
            RegisterNestedObject(m_postTime);
            RegisterNestedObject(m_extContacts);

            Init();
        }
        #endregion

        #region Configuration relevant properties

        /// <summary>
        /// Update backing fields that are affected by changes in the configuration.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // The flag is true only when the configuration both specifies the board setting and
            // reports the board as installed, so an unspecified setting counts as not installed.
            IsExternalContactsBoardSupportedAndInstalled = (Configuration.IsExternalContactsBoardInstalledSpecified && Configuration.IsExternalContactsBoardInstalled);
        }

        /// <summary>
        /// Called from base class after a configuration change
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            // Only the board flag is refreshed here; its setter updates ExtContactsSpecified when
            // the value changes, which raises the change notification for bound views.
            UpdateConfigBackingFields();
	    }

        /// <summary>
        /// External contacts board is supported and installled.
        /// </summary> 
        private bool IsExternalContactsBoardSupportedAndInstalled
        {
            get { return m_isExternalContactsBoardSupportedAndInstalled; }
            set
            {
                // Skipping equal values avoids a needless UpdateExtContactsSpecified and a
                // repeated ExtContactsSpecified notification.
                if (value != m_isExternalContactsBoardSupportedAndInstalled)
                {
                    m_isExternalContactsBoardSupportedAndInstalled = value;
                    UpdateExtContactsSpecified();
                }
            }
        }

        #endregion

        #region Nested Classes

        /// <summary>
        /// Stop Time nested method part
        /// </summary>
        public StopTimeParams StopTime
        {
            get { return m_stopTime; }
        }

        IStopTimeParams ILCMethod.StopTime
        {
            get { return StopTime; }
        }

        /// <summary>
        /// Post Time nested method part
        /// </summary>
        public PostTimeParams PostTime
        {
            get { return m_postTime; }
        }

        IPostTimeParams ILCMethod.PostTime
        {
            get { return PostTime; }
        }

        /// <summary>
        /// External Contacts Settings nested method part
        /// </summary>
        public LCMethodBaseTypeExtContacts ExtContacts
        {
            get
            {
                return m_extContacts;
            }
        }

        IExtContacts ILCMethod.ExtContacts
        {
            get { return ExtContacts; }
        }

        #endregion

        #region Properties of interface ILCMethod
        private void UpdateExtContactsSpecified()
        {
            // ExtContactsSpecified mirrors board presence and has no other writer, so it is false
            // whenever the board is not installed or the configuration leaves it unspecified.
            ExtContactsSpecified = IsExternalContactsBoardSupportedAndInstalled;
        }

        /// <summary>
        /// Indicates whether the external contacts are specified.
        /// </summary>
        public bool ExtContactsSpecified 
        {
            get { return m_extContactsSpecified; }
            private set
            {
                if (value != m_extContactsSpecified)
                {
                    m_extContactsSpecified = value;
                    OnPropertyChanged("ExtContactsSpecified");
                }
            }
	    }
        #endregion

        #region Methods to adapt to changed configuration

        /// <summary>
        /// see base
        /// Ignore nested parts for which the configuration does not determine the values.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (ReferenceEquals(nestedObject, ExtContacts))
            {
                // When the section has no valid data or the board is absent, the configuration
                // decides nothing about the values, so they are kept out of the base class value
                // check.
                if (!m_extContactsValid || !ExtContactsSpecified) return true;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Check consistency of parameters with the supplied configuration.
        /// </summary>
        /// <param name="inconsistencies">list that receives found inconsistencies</param>
        /// <returns>resolution that would fix all config inconsistencies</returns>
        /// <remarks>
        /// this is done by just using local functions to check whether objects are really missing
        /// (for optional ones) or unnecessary
        /// </remarks>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            CheckIfMissing(
                "ExtContacts", MethodBaseResources.String_ExtContact, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref result, ResolutionEnum.AutomaticallyResolvable);

            // A contact left closed means the method would drive hardware that is no longer there.
            // Then removing the section only raises a warning; otherwise the unneeded section must
            // be resolved.
            bool needsWarning = ExtContacts.Contact1 == ExtContactsModeEnum.ExtCont_Closed ||
                                ExtContacts.Contact2 == ExtContactsModeEnum.ExtCont_Closed ||
                                ExtContacts.Contact3 == ExtContactsModeEnum.ExtCont_Closed ||
                                ExtContacts.Contact4 == ExtContactsModeEnum.ExtCont_Closed;

            CheckIfUnnecessary(
                "ExtContacts", MethodBaseResources.String_ExtContact, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref result, needsWarning ? ResolutionEnum.Warning : ResolutionEnum.MustResolve);

            return result;
        }

        /// <summary>
        /// Fully adapt method to configuration. Set up infrastructure data if necessary.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Methods that carry infrastructure data are not reshaped here; the external contacts
            // section is left as it is.
            if (ContainsInfrastructureData) return;

            // A newly installed board gets the full default contact states. Removing the board
            // only clears the validity flag and leaves the stored contact states unchanged.
            if (ExtContactsSpecified && !m_extContactsValid)
            {
                ExtContacts.CopyFrom(FullDefault.ExtContacts);
                m_extContactsValid = true;
            }
            else if (!ExtContactsSpecified && m_extContactsValid)
            {
                m_extContactsValid = false;
            }
        }
        #endregion

        #region Copy and Serializer

        // business object copy
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            StopTime.CopyFrom(((LCMethodBaseType)src).StopTime);
            PostTime.CopyFrom(((LCMethodBaseType)src).PostTime);
            ExtContacts.CopyFrom(((LCMethodBaseType)src).ExtContacts);

            // The validity flag is copied as well, so the copy has the same consistency check and
            // serialization behaviour as the source.
            m_extContactsValid = ((LCMethodBaseType)src).m_extContactsValid;
        }

        // serializability
        protected override void OnCopyFromSerializer(object serObject)
        {
            Serializer.LCMethodBaseType serMethodBase = (Serializer.LCMethodBaseType)serObject;

            // Copy common Method properties from serialized LCMethodBaseType properties.
            base.OnCopyFromSerializer(serMethodBase);

            StopTime.FromSerializer(serMethodBase.StopTime);
            PostTime.FromSerializer(serMethodBase.PostTime);

            // A missing ExtContacts element in the serialized data marks the section invalid. This
            // is decided before any of the data is applied.
            m_extContactsValid = serMethodBase.ExtContacts != null;

            // if the additional data from the clients is present, copy it
            if (ContainsInfrastructureData)
            {
                // With infrastructure data present, contacts are read whenever the section is
                // present; otherwise the current values stay as they are.
                if (m_extContactsValid)
                {
                    FromSerObject(ExtContacts, serMethodBase.ExtContacts);
                }
            }
            else
            {
                // if there is no additional data (because it is not needed for the driver), fill the ExtContacts
                // from the full default instead
                FromSerObject(ExtContacts, serMethodBase.ExtContacts, FullDefault.ExtContacts, m_extContactsValid);
            }
        }

        // serializability
        protected override void OnCopyToSerializer(object serObj)
        {
	        base.OnCopyToSerializer(serObj);

	        ((Serializer.LCMethodBaseType)serObj).ModuleOptions = string.Empty;

	        ((Serializer.LCMethodBaseType)serObj).StopTime = ToSerObject<Serializer.StopTimeParams>(StopTime);
	        ((Serializer.LCMethodBaseType)serObj).PostTime = ToSerObject<Serializer.PostTimeParams>(PostTime);

	        ((Serializer.LCMethodBaseType)serObj).ExtContacts = ToSerObject<Serializer.LCMethodBaseTypeExtContacts>(ExtContacts, ExtContactsSpecified || (ContainsInfrastructureData && m_extContactsValid));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Default with respect to the lower limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public LCMethodBaseType FullDefault
        {
            get { return (LCMethodBaseType)base.FullDefault; }
        }

        /// <summary>
        /// The configuration that this method bases on.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
	    public LCConfigBaseType Configuration => (LCConfigBaseType)base.Configuration;

	    ILCConfiguration ILCMethod.Configuration { get { return Configuration; } }
        #endregion

        #region member variables
        ////////////////////////////////////////
        // backing fields for configuration dependent properties
        // property setter does not allow change by UI (set property private)
        ////////////////////////////////////////
        private bool m_isExternalContactsBoardSupportedAndInstalled;        // indicates whether the external contacts board is supported and installed
        private bool m_extContactsSpecified;                       // indicates whether the external contacts are specified
        #endregion
    }
    #endregion
}
