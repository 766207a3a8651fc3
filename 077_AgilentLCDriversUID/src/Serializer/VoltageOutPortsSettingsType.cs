namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoltageOutPortsSettingsType {
        
        private bool voltageOut5VEnabledField;
        
        private bool voltageOut24VEnabledField;
        
        public bool VoltageOut5VEnabled {
            get {
                return this.voltageOut5VEnabledField;
            }
            set {
                this.voltageOut5VEnabledField = value;
            }
        }
        
        public bool VoltageOut24VEnabled {
            get {
                return this.voltageOut24VEnabledField;
            }
            set {
                this.voltageOut24VEnabledField = value;
            }
        }
    }
}
