#pragma warning disable 1591

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public partial class ExtendedPurgeType : global::Agilent.DriverBase.DriverBaseBO.DeviceSettingsPart
    {
        private bool purgeOnField;
        private double durationField;
        private double flowField;
        private double compositionBField;
        private double m_compositionC;
        private double m_compositionD;

        public ExtendedPurgeType(PumpValveClusterDeviceSettings deviceSettings) : base(deviceSettings)
        {
        }
    }
}
#pragma warning restore 1591
