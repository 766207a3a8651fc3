/*
 * Base for per-module LC capability objects that adds the firmware platform, the minimum firmware
 * revision and the device series to the shared device capability data. Whether an external
 * contacts board is supported is left abstract for subclasses. The three values have private
 * setters and are filled by copying from another instance or from a serializer record. The
 * serializer path converts the serializer enums through MapPlatform and MapSeries, while the
 * instance copy takes them as they are. ApplicationCustomization is not stored here; it reads a
 * static settings object on each access.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary> Capabilities that are of the same nature for all LC modules or for the complete instrument. 
    /// Mixture of static so:capabilities and of dynamic so:features.
    /// 
    /// </summary>
    public abstract class LCDeviceCapabilityBaseType : DeviceCapabilityBaseType, ILCDeviceCapability
    {
        /// <summary>
        /// Neither copy method touches this value; each subclass supplies its own answer.
        /// </summary>
        public abstract bool IsExternalContactsBoardSupported { get; }

        private FirmwarePlatformEnum m_firmwarePlatform;
        public FirmwarePlatformEnum FirmwarePlatform
        {
            get { return m_firmwarePlatform; }
            private set
            {
                if (m_firmwarePlatform != value)
                {
                    m_firmwarePlatform = value;
                    OnPropertyChanged("FirmwarePlatform");
                }
            }
        }

        private string m_minimumRequiredFirmwareRevision;
        public string MinimumRequiredFirmwareRevision
        {
            get { return m_minimumRequiredFirmwareRevision; }
            private set
            {
                if (m_minimumRequiredFirmwareRevision != value)
                {
                    m_minimumRequiredFirmwareRevision = value;
                    OnPropertyChanged("MinimumRequiredFirmwareRevision");
                }
            }
        }

        private DeviceSeriesEnum m_deviceSeries;
        public DeviceSeriesEnum DeviceSeries
        {
            get { return m_deviceSeries; }
            private set
            {
                if (m_deviceSeries != value)
                {
                    m_deviceSeries = value;
                    OnPropertyChanged("DeviceSeries");
                }
            }
        }

        protected LCDeviceCapabilityBaseType(LCCapabilitiesBaseType capabilities) : base(capabilities)
        {
            // register nested parts (in nested lists) at the root
            // none
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Both sides use the business-object enums, so no mapping is needed here, unlike in
            // OnCopyFromSerializer.
            FirmwarePlatform = ((LCDeviceCapabilityBaseType)(src)).FirmwarePlatform;
            MinimumRequiredFirmwareRevision = ((LCDeviceCapabilityBaseType)(src)).MinimumRequiredFirmwareRevision;
            DeviceSeries = ((LCDeviceCapabilityBaseType) (src)).DeviceSeries;
        }

        /// <summary>
        /// Leonardo and Nucleus map by name. Any other serializer value becomes Unknown, so
        /// unrecognised input never throws.
        /// </summary>
        private static FirmwarePlatformEnum MapPlatform(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum src)
        {
            switch(src)
            {
                case Serializer.FirmwarePlatformEnum.Leonardo:
                    return FirmwarePlatformEnum.Leonardo;
                case Serializer.FirmwarePlatformEnum.Nucleus:
                    return FirmwarePlatformEnum.Nucleus;
                default:
                    return FirmwarePlatformEnum.Unknown;
            }
        }

        /// <summary>
        /// Only LC1120 is kept. Every other serializer value falls into LC11001200, so an
        /// unrecognised series is reported as that one.
        /// </summary>
        private static DeviceSeriesEnum MapSeries(Serializer.DeviceSeriesEnum src)
        {
            switch (src)
            {
                case Serializer.DeviceSeriesEnum.LC1120:
                    return DeviceSeriesEnum.LC1120;
                default:
                    return DeviceSeriesEnum.LC11001200;
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            FirmwarePlatform = MapPlatform(((Serializer.LCDeviceCapabilityBaseType)(serObj)).FirmwarePlatform);
            // The revision string is taken unchanged, and a null value is stored as null.
            MinimumRequiredFirmwareRevision = ((Serializer.LCDeviceCapabilityBaseType)(serObj)).MinimumRequiredFirmwareRevision;
            DeviceSeries = MapSeries(((Serializer.LCDeviceCapabilityBaseType)(serObj)).DeviceSeries);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public Agilent.LCDrivers.ApplicationCustomization.IApplicationCustomization ApplicationCustomization
        {
            // Returns the static ApplicationCustomization.Settings on every access, so all
            // instances share one object and neither copy method touches it.
            get { return Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings; }
        }
    } // eof class LCDeviceCapabilityBaseType

} // eof namespace Agilent.LCDrivers.LCBaseBO
