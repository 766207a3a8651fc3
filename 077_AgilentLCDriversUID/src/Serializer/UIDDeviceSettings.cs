namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class UIDDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool analogOutTestSignalEnabledField;
        
        private VoltageOutPortsSettingsType voltageOutPortsSettingsField;
        
        public bool AnalogOutTestSignalEnabled {
            get {
                return this.analogOutTestSignalEnabledField;
            }
            set {
                this.analogOutTestSignalEnabledField = value;
            }
        }
        
        public VoltageOutPortsSettingsType VoltageOutPortsSettings {
            get {
                return this.voltageOutPortsSettingsField;
            }
            set {
                this.voltageOutPortsSettingsField = value;
            }
        }
    }
}
