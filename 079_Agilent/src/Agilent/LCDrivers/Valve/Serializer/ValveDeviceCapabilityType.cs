namespace Agilent.LCDrivers.Valve.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private SupportedValveCapabilitiesType supportedValveCapabilitiesField;
        
        /// <remarks/>
        public SupportedValveCapabilitiesType SupportedValveCapabilities {
            get {
                return this.supportedValveCapabilitiesField;
            }
            set {
                this.supportedValveCapabilitiesField = value;
            }
        }
    }
}
