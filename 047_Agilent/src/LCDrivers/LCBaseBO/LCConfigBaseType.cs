/*
 * Abstract base for the configuration business objects of LC modules. It holds the firmware
 * revision, the revision of a hosted module, an external contacts board flag and a nested
 * connection info object. The constructor builds and registers the connection info, then reads
 * board support from the device capability and derives the board flag's "Specified" state from it;
 * OnCapabilityChange repeats that read whenever the capability changes. OnCopyFrom copies from
 * another business object, and OnCopyFromSerializer and OnCopyToSerializer convert to and from
 * Serializer.LCConfigBaseType, each calling the base version first.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base class for business objects of LC module types.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "High coupling due to generated code.")]
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public abstract class LCConfigBaseType : ConfigBaseType, ILCConfiguration
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced; later copies write into this same
        /// instance.
        /// </summary>
        private readonly ConfigConnectionInfo m_connectionInfo;
        private string m_firmwareRevisionOfHostedModuleField;
        /// <summary>
        /// Has no serializer mapping here; it moves only through OnCopyFrom.
        /// </summary>
        private bool m_isExternalContactsBoardInstalled;
        /// <summary>
        /// Mirrors DeviceCapability.IsExternalContactsBoardSupported and is refreshed by
        /// UpdateCapabilitiesBackingFields.
        /// </summary>
        private bool m_isExternalContactsBoardSupported;
        private bool m_isExternalContactsBoardInstalledSpecified;
        private bool m_firmwareRevisionOfHostedModuleFieldSpecified;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configCapability"></param>
        /// <param name="isInfrastructure"></param>
        /// <param name="deviceCapability"></param>
        /// <param name="defaultData"></param>
        protected LCConfigBaseType(IConfigurationCapability configCapability,
                                   bool isInfrastructure,
                                   LCDeviceCapabilityBaseType deviceCapability,
                                   LCConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // When defaultData is null, the connection info is built with no default; otherwise it
            // uses the default configuration's connection info as its default. Passing this makes
            // the configuration its root.
            m_connectionInfo = new ConfigConnectionInfo(isInfrastructure, this, defaultData == null ? null : defaultData.ConnectionInfo);
            // The connection info is created on the line before, so it exists before it is
            // registered.
            RegisterNestedObject(m_connectionInfo);

            // Support is read first so the derived flag below has the current value to copy.
            UpdateCapabilitiesBackingFields();
            // Called explicitly because the supported setter cascades only on a change; if support
            // stays at its initial false, the setter does nothing, and this call still sets the
            // derived flag.
            UpdateIsExternalContactsBoardInstalledSpecified();
        }
        
        /// <summary>
        /// Updates capability dependencies.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();
            // The base update runs first, and support is re-read afterwards.
            UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        /// Updates backing fields for capabilities.
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            // Reads through the typed DeviceCapability property, so a capability of another type
            // throws InvalidCastException and a null capability throws NullReferenceException.
            IsExternalContactsBoardSupported = DeviceCapability.IsExternalContactsBoardSupported;
        }
        
        /// <summary>
        /// Wrapper for backing field.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            // This setter raises no change notification; its only effect is to recompute the
            // derived "Specified" flag.
            set
            {
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    // Keeps IsExternalContactsBoardInstalledSpecified in step with support, for
                    // example support changing from false to true makes it true.
                    UpdateIsExternalContactsBoardInstalledSpecified();
                }
            }
        }

        /// <summary>
        /// Whether or not external contacts board is installed.
        /// </summary>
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
        /// Updates internal field 'IsExternalContactsBoardInstalledSpecified'.
        /// </summary>
        private void UpdateIsExternalContactsBoardInstalledSpecified()
        {
            // Support alone decides whether the installed flag counts as having a value; a module
            // that reports no board support gets false here whatever
            // IsExternalContactsBoardInstalled holds.
            IsExternalContactsBoardInstalledSpecified = IsExternalContactsBoardSupported;
        }

        /// <summary>
        /// Specifies whether the property IsExternalContactsBoardInstalled has a value.
        /// </summary>
        public bool IsExternalContactsBoardInstalledSpecified
        {
            get { return m_isExternalContactsBoardInstalledSpecified; }
            private set
            {
                if (m_isExternalContactsBoardInstalledSpecified != value)
                {
                    m_isExternalContactsBoardInstalledSpecified = value;
                    OnPropertyChanged("IsExternalContactsBoardInstalledSpecified");
                }
            }
        }


        #region ILCConfiguration Members

        /// <summary>
        /// Configuration connection info.
        /// </summary>
        public ConfigConnectionInfo ConnectionInfo
        {
            get { return m_connectionInfo; }
        }

        /// <summary>
        /// Configuration connection info.
        /// </summary>
        IConfigConnectionInfo ILCConfiguration.ConnectionInfo
        {
            // Explicit interface implementation that returns the same ConnectionInfo instance as
            // the public property.
            get { return ConnectionInfo; }
        }

        private string m_firmwareRevision;

        /// <summary>
        /// Firmware revision of the device.
        /// </summary>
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

        /// <summary>
        /// Firmware revision of the module being hosted. It's set to empty string when not relevant.
        /// </summary>
        public string FirmwareRevisionOfHostedModule
        {
            get { return m_firmwareRevisionOfHostedModuleField; }
            set
            {
                if (m_firmwareRevisionOfHostedModuleField != value)
                {
                    m_firmwareRevisionOfHostedModuleField = value;
                    OnPropertyChanged("FirmwareRevisionOfHostedModule");

                    // Recomputed only when the revision actually changes; the Specified property
                    // also has a public setter, so callers can set it independently.
                    UpdateFirmwareRevisionOfHostedModuleSpecified();
                }
            }
        }

        /// <summary>
        /// Updates internal field 'FirmwareRevisionOfHostedModuleSpecified'.
        /// </summary>
        private void UpdateFirmwareRevisionOfHostedModuleSpecified()
        {
            // null or "" gives false, and any non-empty string such as "1.0" gives true.
            FirmwareRevisionOfHostedModuleSpecified = !string.IsNullOrEmpty(FirmwareRevisionOfHostedModule);
        }

        /// <summary>
        /// Specifies whether the property FirmwareRevisionOfHostedModule has a value.
        /// </summary>
        public bool FirmwareRevisionOfHostedModuleSpecified
        {
            get
            {
                return m_firmwareRevisionOfHostedModuleFieldSpecified;
            }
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

        /// <summary>
        /// Copies values from a source business object to <see cref="this"/> business object.
        /// </summary>
        /// <param name="src">The source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FirmwareRevision = ((LCConfigBaseType) src).FirmwareRevision;
            IsExternalContactsBoardInstalled = ((LCConfigBaseType) src).IsExternalContactsBoardInstalled;
            // The Specified value is copied before the revision. If the revision on the next line
            // differs from the current one, its setter recomputes Specified from emptiness. If it
            // is equal, the copied Specified value remains.
            FirmwareRevisionOfHostedModuleSpecified = ((LCConfigBaseType) src).FirmwareRevisionOfHostedModuleSpecified;
            FirmwareRevisionOfHostedModule = ((LCConfigBaseType) src).FirmwareRevisionOfHostedModule;
            // Copies into the existing connection info object rather than replacing it.
            ConnectionInfo.CopyFrom(((LCConfigBaseType)src).ConnectionInfo);
        }

        /// <summary>
        /// Copies data from the serialization object into this business object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification="Redundant code in LCA-generated code.")]
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var serObjActual = (Serializer.LCConfigBaseType) serObj;
            FirmwareRevision = serObjActual.FirmwareRevision.FromSerString();
            // A null serialized value means the element is absent, so Specified is false. This
            // value is also passed to the conversion on the next line together with the
            // string.Empty fallback.
            FirmwareRevisionOfHostedModuleSpecified = serObjActual.FirmwareRevisionOfHostedModule != null;
            // If the converted string differs from the current one, the setter recomputes
            // Specified from its emptiness, which may override the value set on the line above.
            FirmwareRevisionOfHostedModule = serObjActual.FirmwareRevisionOfHostedModule.FromSerString(string.Empty, FirmwareRevisionOfHostedModuleSpecified);
            ConnectionInfo.FromSerObject(serObjActual.ConnectionInfo);
        }

        /// <summary>
        /// Get data out of this business object into a serialization object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var serObjActual = (Serializer.LCConfigBaseType) serObj;
            serObjActual.FirmwareRevision = FirmwareRevision.ToSerString();
            // The Specified flag is passed so the conversion helper can decide how to write an
            // absent value.
            serObjActual.FirmwareRevisionOfHostedModule = FirmwareRevisionOfHostedModule.ToSerString(FirmwareRevisionOfHostedModuleSpecified);
            // The type argument selects the serializer class that the connection info produces.
            serObjActual.ConnectionInfo = ConnectionInfo.ToSerObject<Serializer.ConnectionInfoType>();
        }

        /// <summary>
        /// The device capabilities.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCDeviceCapabilityBaseType DeviceCapability
        {
            // Hides the base property with a cast to the LC capability type; a base capability of
            // any other type throws InvalidCastException.
            get { return (LCDeviceCapabilityBaseType) base.DeviceCapability;  }
        }

        /// <summary>
        /// The device capabilities.
        /// </summary>
        ILCDeviceCapability ILCConfiguration.DeviceCapability
        {
            // Returns the same object as the public DeviceCapability property, with the same cast.
            get { return DeviceCapability; }
        }
    }
}
