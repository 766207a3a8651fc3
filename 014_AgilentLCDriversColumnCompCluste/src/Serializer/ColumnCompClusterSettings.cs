namespace Agilent.LCDrivers.ColumnCompCluster.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ColumnCompClusterSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_TurnOnTemperatureControlField;
        
        private LeakSensorEventModeEnum leakSensorEventModeField;

    
        public bool AtPowerOn_TurnOnTemperatureControl {
            get {
                return this.atPowerOn_TurnOnTemperatureControlField;
            }
            set {
                this.atPowerOn_TurnOnTemperatureControlField = value;
            }
        }
    
        public LeakSensorEventModeEnum LeakSensorEventMode {
            get {
                return this.leakSensorEventModeField;
            }
            set {
                this.leakSensorEventModeField = value;
            }
        }
    }
}
