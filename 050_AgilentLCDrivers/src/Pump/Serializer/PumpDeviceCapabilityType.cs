namespace Agilent.LCDrivers.Pump.Serializer {
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    
    
    /// <summary>
    ///Supported capabilities of all supported devices (PCBAs) to configure a specific LC device (instrument).
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpDeviceCapabilityType : LCDeviceCapabilityBaseType {

        private SupportedPumpCapabilitiesType supportedPumpCapabilitiesField;

        /// <summary>
        ///Supported capabilities.
        ///</summary>
        public SupportedPumpCapabilitiesType SupportedPumpCapabilities
        {
            get
            {
                return this.supportedPumpCapabilitiesField;
            }
            set
            {
                this.supportedPumpCapabilitiesField = value;
            }
        }
    }
}
