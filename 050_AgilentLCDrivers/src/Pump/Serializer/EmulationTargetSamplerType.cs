namespace Agilent.LCDrivers.Pump.Serializer {
    
    
    /// <summary>
    ///Internal object type of emulation target
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmulationTargetSamplerType {
        
        private string typeField;
        
        private double syringeField;
        
        private double seatField;
        
        /// <summary>
        ///Type of emulation target
        ///</summary>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        ///Syringe volume of emulation target in nano litre
        ///</summary>
        public double Syringe {
            get {
                return this.syringeField;
            }
            set {
                this.syringeField = value;
            }
        }
        
        /// <summary>
        ///Seat capillary volume of emulation target in nano litre
        ///</summary>
        public double Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
    }
}
