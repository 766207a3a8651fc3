/*
 * Holds the on/off state of the two voltage output ports, 5 V and 24 V, as a part nested under
 * UIDDeviceSettings. It copies values from another instance or from a serializer object, and it
 * writes them to a Serializer.VoltageOutPortsSettingsType created by CreateSerializerObject. Each
 * setter calls OnPropertyChanged only when the value actually changes.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class VoltageOutPortsSettingsType : DeviceSettingsPart, IVoltageOutPortsSettingsType
    {
        #region Constructor
        /// <summary>
        /// The root must be the owning UIDDeviceSettings, and it is passed straight to the base.
        /// </summary>
        public VoltageOutPortsSettingsType(UIDDeviceSettings root)
            :
			base(root)
        {

        }
        #endregion

        #region Public properties
        public bool VoltageOut5VEnabled
        {
            get
            {
                return m_voltageOut5VEnabled;
            }
            set
            {
                if (m_voltageOut5VEnabled != value)
                {
                    m_voltageOut5VEnabled = value;
                    OnPropertyChanged("VoltageOut5VEnabled");
                }
            }
        }

        public bool VoltageOut24VEnabled
        {
            get
            {
                return m_voltageOut24VEnabled;
            }
            set
            {
                if (m_voltageOut24VEnabled != value)
                {
                    m_voltageOut24VEnabled = value;
                    OnPropertyChanged("VoltageOut24VEnabled");
                }
            }
        }
        #endregion

        #region Interface Methods
        protected override object CreateSerializerObject()
        {
            // OnCopyToSerializer and OnCopyFromSerializer both cast to this serializer type, so it
            // must match.
            return new Serializer.VoltageOutPortsSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be a VoltageOutPortsSettingsType, or the cast throws InvalidCastException.
            VoltageOutPortsSettingsType typedSrc = (VoltageOutPortsSettingsType)src;

            VoltageOut5VEnabled = typedSrc.VoltageOut5VEnabled;
            VoltageOut24VEnabled = typedSrc.VoltageOut24VEnabled;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.VoltageOutPortsSettingsType typedSrc = (Serializer.VoltageOutPortsSettingsType)serObj;

            // Incoming values are converted with FromSerBool before they pass through the setters,
            // so only changes raise notifications.
            VoltageOut5VEnabled = BusinessObject.FromSerBool(typedSrc.VoltageOut5VEnabled);
            VoltageOut24VEnabled = BusinessObject.FromSerBool(typedSrc.VoltageOut24VEnabled);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.VoltageOutPortsSettingsType settings =
                (Serializer.VoltageOutPortsSettingsType)serObj;

            // The plain bool properties are written directly, and OnCopyFromSerializer reads them
            // back through FromSerBool.
            settings.VoltageOut5VEnabled = VoltageOut5VEnabled;
            settings.VoltageOut24VEnabled = VoltageOut24VEnabled;
        }
        #endregion

        /// <summary>
        /// Both ports read as disabled (false) until a copy assigns them.
        /// </summary>
        private bool m_voltageOut5VEnabled;
        private bool m_voltageOut24VEnabled;
    }
}
