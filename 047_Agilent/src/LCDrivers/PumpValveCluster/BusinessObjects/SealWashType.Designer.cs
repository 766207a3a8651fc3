#pragma warning disable 1591

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public partial class SealWashType : global::Agilent.DriverBase.DriverBaseBO.DeviceSettingsPart
    {
        private SealWashOptionEnum optionField;
        private double singleWashDurationField;
        private double periodField;
        private double periodDurationField;
        private string singleWashDuration_UnitField;
        private string singleWashDuration_FormatStringField;
        private string singleWashDuration_InputMaskField;
        private string period_UnitField;
        private string period_FormatStringField;
        private string period_InputMaskField;
        private string periodDuration_UnitField;
        private string periodDuration_FormatStringField;
        private string periodDuration_InputMaskField;

        public SealWashType(PumpValveClusterDeviceSettings deviceSettings) : base(deviceSettings)
        {
        }
    }
}
#pragma warning restore 1591
