/*
 * Holds the UID device settings: a flag for the analog-output test signal and a nested
 * VoltageOutPortsSettingsType. CreateSerializerObject supplies a Serializer.UIDDeviceSettings,
 * OnCopyToSerializer fills it, and OnCopyFromSerializer reads one back. OnCopyFrom copies between
 * two instances. The nested settings object is created once in the constructor with this object as
 * its root, and it is filled in place when copying from another instance or a serializer object.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects.v1_0;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using BOISerViaXML = Agilent.DriverBase.DriverBaseBO.ISerViaXML;
using DSTATUS_CODE = Agilent.DriverBase.DriverBaseBO.DriverBaseBO.DSTATUS_CODE;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class UIDDeviceSettings : LCDeviceSettingsType, IUIDDeviceSettings
	{
		#region Constructor
        public UIDDeviceSettings(UIDConfig configuration)
			:
			base(configuration)
		{
            // The constructor passes this, so the nested part's root is these settings.
            // VoltageOutPortsSettingsType requires a UIDDeviceSettings root.
            m_voltageOutPortsSettings = new VoltageOutPortsSettingsType(this);
            RegisterNestedObject(m_voltageOutPortsSettings);
        }
		#endregion

		#region Public properties

        public bool AnalogOutTestSignalEnabled
        {
            get
            {
                return m_analogOutTestSignalEnabled;
            }
            set
            {
                if (m_analogOutTestSignalEnabled != value)
                {
                    m_analogOutTestSignalEnabled = value;
                    OnPropertyChanged("AnalogOutTestSignalEnabled");
                }
            }
        }

        public VoltageOutPortsSettingsType VoltageOutPortsSettings
        {
            get { return m_voltageOutPortsSettings; }
        }
        IVoltageOutPortsSettingsType IUIDDeviceSettings.VoltageOutPortsSettings
        {
            get { return VoltageOutPortsSettings; }
        }
        #endregion

		#region Interface Methods
		protected override object CreateSerializerObject()
		{
			// OnCopyToSerializer casts its argument to Serializer.UIDDeviceSettings, so the type
			// created here must match that cast.
			return (new Serializer.UIDDeviceSettings());
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			UIDDeviceSettings typedSrc = (UIDDeviceSettings)src;

			AnalogOutTestSignalEnabled = typedSrc.AnalogOutTestSignalEnabled;
            // The nested settings are copied into the existing instance, so references to
            // VoltageOutPortsSettings stay valid.
            VoltageOutPortsSettings.CopyFrom(typedSrc.VoltageOutPortsSettings);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.UIDDeviceSettings typedSrc = (Serializer.UIDDeviceSettings)serObj;

			AnalogOutTestSignalEnabled = BusinessObject.FromSerBool(typedSrc.AnalogOutTestSignalEnabled);
			// The incoming direction fills the existing nested object from the serializer element.
			BusinessObject.FromSerObject(VoltageOutPortsSettings, typedSrc.VoltageOutPortsSettings);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.UIDDeviceSettings typedSrc = (Serializer.UIDDeviceSettings)serObj;

			typedSrc.AnalogOutTestSignalEnabled = AnalogOutTestSignalEnabled;
            // The outgoing direction builds a new serializer element from the nested settings
            // through ToSerObject and assigns it.
            typedSrc.VoltageOutPortsSettings = BusinessObject.ToSerObject<Serializer.VoltageOutPortsSettingsType>(VoltageOutPortsSettings);
		}
        #endregion

        #region Class helpers

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public UIDConfig Configuration
        {
            // The cast relies on the constructor, which accepts only a UIDConfig.
            get { return (UIDConfig)(base.Configuration); }
        }
        #endregion

        #region Private fields
        private bool m_analogOutTestSignalEnabled;
        private VoltageOutPortsSettingsType m_voltageOutPortsSettings;
        #endregion
	}
}
