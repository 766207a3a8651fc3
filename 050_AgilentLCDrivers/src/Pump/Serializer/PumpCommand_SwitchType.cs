namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///Set pump switch to given state 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpCommand_SwitchType : CommandBaseType {
        
        private PumpSwitchType stateField;
        
        /// <summary>
        ///State of PumpSwitch
        ///</summary>
        public PumpSwitchType State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
