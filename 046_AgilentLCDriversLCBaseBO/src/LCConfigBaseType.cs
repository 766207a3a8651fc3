/*
 * Base configuration for a module that owns one ConfigConnectionInfo, two firmware revision
 * strings and the external contacts board flags. The constructor creates and registers the
 * connection info with the matching default. It then mirrors the device capability into a private
 * backing property, and a change to that property decides whether IsExternalContactsBoardInstalled
 * counts as specified. OnCapabilityChange repeats the mirroring when the capability changes later.
 * The persistence overrides copy the revisions and hand the connection info to its own copy logic,
 * both between instances and to and from the serializer type.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCConfigBaseType : ConfigBaseType, ILCConfiguration
    {
        #region Internal State
        private readonly ConfigConnectionInfo m_connectionInfo;
        #endregion

        protected LCConfigBaseType(IConfigurationCapability configCapability, bool isInfrastructure, LCDeviceCapabilityBaseType deviceCapability, LCConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The base constructor has already run. The connection info gets defaultData's
            // ConnectionInfo as its own default, or null when there is no default configuration.
            m_connectionInfo = new ConfigConnectionInfo(isInfrastructure, this, defaultData != null ? defaultData.ConnectionInfo : null);
            RegisterNestedObject(m_connectionInfo);
            UpdateCapabilitiesBackingFields();
            // Called directly as well, because the mirroring setter only passes on a real change
            // and its field starts as false.
            UpdateIsExternalContactsBoardInstalledSpecified();
        }

        #region Handling of DeviceCapabilities

        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();
            // Re-reads the capability after the base has handled the change, so the specified flag
            // follows a newly assigned capability.
            UpdateCapabilitiesBackingFields();
        }

        private void UpdateCapabilitiesBackingFields()
        {
            IsExternalContactsBoardSupported = DeviceCapability.IsExternalContactsBoardSupported;
        }

        // BackingFieldAddon:
        [NoLimitCheck, IncludeIntoReport(false)]
        private bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            // Only a real change updates the specified flag; a capability going from false to
            // true, for example, makes the installed flag specified.
            set
            {
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    UpdateIsExternalContactsBoardInstalledSpecified();
                }
            }
        }

        #endregion

        #region Backing fields for Properties

        private bool m_isExternalContactsBoardInstalled;
        private bool m_isExternalContactsBoardSupported, m_isExternalContactsBoardInstalledSpecified;
        private string m_firmwareRevision;
        private string m_firmwareRevisionOfHostedModuleField;
        private bool m_firmwareRevisionOfHostedModuleFieldSpecified;
        #endregion

        #region Implementation of ILCConfiguration
        public bool IsExternalContactsBoardInstalled
        {
            get { return m_isExternalContactsBoardInstalled; }
            set
            {
                if (m_isExternalContactsBoardInstalled != value)
                {
                    m_isExternalContactsBoardInstalled = value;
                    OnPropertyChanged("IsExternalContactsBoardInstalled");
                }
            }
        }

        /// <summary>
        /// The installed flag counts as specified exactly when the capability supports the board;
        /// its own value is left unchanged.
        /// </summary>
        private void UpdateIsExternalContactsBoardInstalledSpecified()
        {
            IsExternalContactsBoardInstalledSpecified = IsExternalContactsBoardSupported;
        }

        public bool IsExternalContactsBoardInstalledSpecified
        {
            get { return m_isExternalContactsBoardInstalledSpecified; }
            // The private setter means only the capability path above changes this flag, and each
            // change raises its own notification.
            private set
            {
                if (m_isExternalContactsBoardInstalledSpecified != value)
                {
                    m_isExternalContactsBoardInstalledSpecified = value;
                    OnPropertyChanged("IsExternalContactsBoardInstalledSpecified");
                }
            }
        }

        public ConfigConnectionInfo ConnectionInfo
        {
            get { return m_connectionInfo; }
        }

        /// <summary>
        /// Explicit interface implementation that returns the same object typed as the interface.
        /// </summary>
        IConfigConnectionInfo ILCConfiguration.ConnectionInfo
        {
            get { return ConnectionInfo; }
        }
 
        public string FirmwareRevision
        {
            get { return m_firmwareRevision; }
            set
            {
                if (m_firmwareRevision != value)
                {
                    m_firmwareRevision = value;
                    OnPropertyChanged("FirmwareRevision");
                }
            }
        }

        public string FirmwareRevisionOfHostedModule
        {
            get { return m_firmwareRevisionOfHostedModuleField; }
            set
            {
                if (m_firmwareRevisionOfHostedModuleField != value)
                {
                    m_firmwareRevisionOfHostedModuleField = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModule");
                    // Any value other than null or the empty string marks the hosted-module
                    // revision as specified.
                    UpdateFirmwareRevisionOfHostedModuleSpecified();
                }
            }
        }  

        private void UpdateFirmwareRevisionOfHostedModuleSpecified()
        {
            // For example, "A.01" gives true, while null and "" give false.
            FirmwareRevisionOfHostedModuleSpecified = ! string.IsNullOrEmpty(FirmwareRevisionOfHostedModule);
        }

        public bool FirmwareRevisionOfHostedModuleSpecified
        {
            get { return m_firmwareRevisionOfHostedModuleFieldSpecified; }
            // The setter is public so copy code can set the flag directly, but the revision setter
            // overwrites it whenever the revision value changes.
            set
            {
                if (m_firmwareRevisionOfHostedModuleFieldSpecified != value)
                {
                    m_firmwareRevisionOfHostedModuleFieldSpecified = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModuleSpecified");
                }
            }
        }

        #endregion

        #region Persistence

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FirmwareRevision = ((LCConfigBaseType)src).FirmwareRevision;

            // The flag is copied before the value. If the value then differs from the current one,
            // the revision setter recomputes the flag from emptiness, so the copied flag survives
            // only when the value is unchanged or agrees with it.
            FirmwareRevisionOfHostedModuleSpecified = ((LCConfigBaseType)src).FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = ((LCConfigBaseType)src).FirmwareRevisionOfHostedModule;

            ConnectionInfo.CopyFrom(((LCConfigBaseType) src).ConnectionInfo); // non-managed data member
        }

        protected override void OnCopyFromSerializer(object serObj) 
        {
            base.OnCopyFromSerializer(serObj);
            FirmwareRevision = BusinessObject.FromSerString(((Serializer.LCConfigBaseType)serObj).FirmwareRevision);
         
            // An absent (null) serialized revision marks the field unspecified; a present one,
            // even if empty, marks it specified. The value is then read with an empty-string
            // fallback.
            FirmwareRevisionOfHostedModuleSpecified = (((Serializer.LCConfigBaseType)serObj).FirmwareRevisionOfHostedModule != null);
            FirmwareRevisionOfHostedModule = BusinessObject.FromSerString(((Serializer.LCConfigBaseType)serObj).FirmwareRevisionOfHostedModule, string.Empty, FirmwareRevisionOfHostedModuleSpecified);

            // The connection info reads its own serialized part with its own rules, which set the
            // type first.
            BusinessObject.FromSerObject(ConnectionInfo, ((Serializer.LCConfigBaseType)serObj).ConnectionInfo);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Mirrors the read path: the hosted-module revision is written together with its flag,
            // and the connection info is converted to its own serializer type.
            base.OnCopyToSerializer(serObj);
            ((Serializer.LCConfigBaseType)serObj).FirmwareRevision = BusinessObject.ToSerString(FirmwareRevision);

            ((Serializer.LCConfigBaseType)serObj).FirmwareRevisionOfHostedModule = BusinessObject.ToSerString(FirmwareRevisionOfHostedModule, FirmwareRevisionOfHostedModuleSpecified);

            ((Serializer.LCConfigBaseType)serObj).ConnectionInfo = BusinessObject.ToSerObject<ConnectionInfoType>(ConnectionInfo);
        }
        #endregion

        #region Data Exchange

        /// <summary>
        /// Hides the base property with a typed cast, which relies on the base holding the
        /// LCDeviceCapabilityBaseType given to the constructor.
        /// </summary>
        [NoLimitCheck, IncludeIntoReport(false)]
        new public LCDeviceCapabilityBaseType DeviceCapability
        {
            get { return (LCDeviceCapabilityBaseType)(base.DeviceCapability); }
        }
        ILCDeviceCapability ILCConfiguration.DeviceCapability
        {
            get { return DeviceCapability; }
        }        
        #endregion
    }
}
