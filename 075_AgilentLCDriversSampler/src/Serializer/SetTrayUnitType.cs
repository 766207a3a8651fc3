using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
}
