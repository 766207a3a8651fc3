namespace Agilent.LCDrivers.FractionCollector.Serializer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SetTrayUnitType {

        private int trayField;
        private int trayUnitField;
        private string plateIDField;
        private bool backToFrontOrientationField;

        /// <remarks/>
        public SetTrayUnitType() {
            this.backToFrontOrientationField = false;
        }

        /// <remarks/>
        public int Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }

        /// <remarks/>
        public int TrayUnit {
            get {
                return this.trayUnitField;
            }
            set {
                this.trayUnitField = value;
            }
        }

        /// <remarks/>
        public string PlateID {
            get {
                return this.plateIDField;
            }
            set {
                this.plateIDField = value;
            }
        }

        /// <remarks/>
        public bool BackToFrontOrientation {
            get {
                return this.backToFrontOrientationField;
            }
            set {
                this.backToFrontOrientationField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorCommand_SwitchThermostatType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {

        private bool switchOnField;

        /// <remarks/>
        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                this.switchOnField = value;
            }
        }

        /// <remarks/>
        public FractionCollectorCommand_SwitchThermostatType() {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorCommand_SetTrayUnits : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {

        private bool treat384As4X96Field;
        private System.Collections.Generic.List<SetTrayUnitType> trayUnitsField;

        /// <remarks/>
        public bool Treat384As4X96 {
            get {
                return this.treat384As4X96Field;
            }
            set {
                this.treat384As4X96Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayUnits")]
        public System.Collections.Generic.List<SetTrayUnitType> TrayUnits {
            get {
                return this.trayUnitsField;
            }
            set {
                this.trayUnitsField = value;
            }
        }

        /// <remarks/>
        public FractionCollectorCommand_SetTrayUnits() {
        }
    }
}
