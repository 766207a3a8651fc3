namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CassetteTemperatureType {
        
        private CassetteTemperatureModeEnum cassetteTemperatureModeField;

        private double temperatureValueField;

        private bool temperatureValueFieldSpecified;

        public CassetteTemperatureModeEnum @CassetteTemperatureMode {
            get {
                return this.cassetteTemperatureModeField;
            }
            set {
                this.cassetteTemperatureModeField = value;
            }
        }

        public double @TemperatureValue {
            get {
                return this.temperatureValueField;
            }
            set {
                this.temperatureValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool @TemperatureValueSpecified {
            get {
                return this.temperatureValueFieldSpecified;
            }
            set {
                this.temperatureValueFieldSpecified = value;
            }
        }
    }
}
