namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ElsdDeviceCapabilityType : Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType {
        
        private SupportedElsdCapabilitiesType supporteElsdCapabilitiesField;
        
        /// <remarks/>
        public SupportedElsdCapabilitiesType SupporteElsdCapabilities {
            get {
                return this.supporteElsdCapabilitiesField;
            }
            set {
                this.supporteElsdCapabilitiesField = value;
            }
        }
    }
}
