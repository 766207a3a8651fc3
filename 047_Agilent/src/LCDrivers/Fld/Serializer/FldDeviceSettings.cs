namespace Agilent.LCDrivers.Fld.Serializer {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;

    using System.ComponentModel;

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FldDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_TurnOnUVLampField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum output1Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum output2Field;
        
        private double responseMultiplyFactorField;
        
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
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Output2 {
            get {
                return this.output2Field;
            }
            set {
                this.output2Field = value;
            }
        }
        
        public double ResponseMultiplyFactor {
            get {
                return this.responseMultiplyFactorField;
            }
            set {
                this.responseMultiplyFactorField = value;
            }
        }
    }
}
