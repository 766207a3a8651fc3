namespace Agilent.LCDrivers.FractionCollector.Serializer {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class FractionCollectorDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_PowerOnThermostatField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum notReadyTemperatureModeField;

        private FractionCollectorDevicesSettings_SetTemperatureType setTemperatureField;

        private bool lightOnField;

        private bool thermostatOnField;
        
        public bool AtPowerOn_PowerOnThermostat {
            get {
                return this.atPowerOn_PowerOnThermostatField;
            }
            set {
                this.atPowerOn_PowerOnThermostatField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum NotReadyTemperatureMode {
            get {
                return this.notReadyTemperatureModeField;
            }
            set {
                this.notReadyTemperatureModeField = value;
            }
        }
        
        public FractionCollectorDevicesSettings_SetTemperatureType SetTemperature {
            get {
                return this.setTemperatureField;
            }
            set {
                this.setTemperatureField = value;
            }
        }
        
        public bool LightOn {
            get {
                return this.lightOnField;
            }
            set {
                this.lightOnField = value;
            }
        }
        
        public bool ThermostatOn {
            get {
                return this.thermostatOnField;
            }
            set {
                this.thermostatOnField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class FractionCollectorDevicesSettings_SetTemperatureType {
        
        private SetTemperatureModeEnum setTemperatureModeField;
        
        private double temperatureField;

        private bool temperatureFieldSpecified;
        
        public SetTemperatureModeEnum SetTemperatureMode {
            get {
                return this.setTemperatureModeField;
            }
            set {
                this.setTemperatureModeField = value;
            }
        }
        
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
    }
}
