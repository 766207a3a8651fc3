namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///Prime 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpCommand_PrimeType : CommandBaseType {
        
        private bool primeOnField;
        
        /// <summary>
        ///Priming on or off
        ///</summary>
        public bool PrimeOn {
            get {
                return this.primeOnField;
            }
            set {
                this.primeOnField = value;
            }
        }
    }
}
