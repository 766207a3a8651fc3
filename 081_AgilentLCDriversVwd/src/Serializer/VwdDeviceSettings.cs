namespace Agilent.LCDrivers.Vwd.Serializer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class VwdDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_TurnOnUVLampField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum output1Field;
        
        private VwdLampTypeEnum lampTypeField;
        
        private bool temperatureControlOnField;
        
        private VwdLampTagEnum lampTagField;
        
        private VwdCellTagEnum cellTagField;
        
        public bool AtPowerOn_TurnOnUVLamp {
            get {
                return this.atPowerOn_TurnOnUVLampField;
            }
            set {
                this.atPowerOn_TurnOnUVLampField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Output1 {
            get {
                return this.output1Field;
            }
            set {
                this.output1Field = value;
            }
        }
        
        public VwdLampTypeEnum LampType {
            get {
                return this.lampTypeField;
            }
            set {
                this.lampTypeField = value;
            }
        }
        
        public bool TemperatureControlOn {
            get {
                return this.temperatureControlOnField;
            }
            set {
                this.temperatureControlOnField = value;
            }
        }
        
        public VwdLampTagEnum LampTag {
            get {
                return this.lampTagField;
            }
            set {
                this.lampTagField = value;
            }
        }
        
        public VwdCellTagEnum CellTag {
            get {
                return this.cellTagField;
            }
            set {
                this.cellTagField = value;
            }
        }
    }
}
