#pragma warning disable 1591

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public partial class WasteBottleType : global::Agilent.DriverBase.DriverBaseBO.DeviceSettingsPart
    {
        private bool downloadBottleFillingOnField;
        private double bottleFillingField;
        private double bottleMaxFillingField;
        private string bottleFilling_UnitField;
        private string bottleFilling_FormatStringField;
        private string bottleFilling_InputMaskField;
        private string bottleMaxFilling_UnitField;
        private string bottleMaxFilling_FormatStringField;
        private string bottleMaxFilling_InputMaskField;

        public WasteBottleType(PumpValveClusterDeviceSettings deviceSettings) : base(deviceSettings)
        {
        }
    }
}
#pragma warning restore 1591
