namespace Agilent.LCDrivers.Valve.Serializer {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ValveDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType pressureClusterPartnerField;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType PressureClusterPartner {
            get {
                return this.pressureClusterPartnerField;
            }
            set {
                this.pressureClusterPartnerField = value;
            }
        }
    }
}
