using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_ValvePosition : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private SetValvePositionType valvePositionField;
        
        /// <remarks/>
        public SamplerCommand_ValvePosition() {
            this.valvePositionField = SetValvePositionType.Bypass;
        }

        /// <remarks/>
        public SetValvePositionType ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
    }
}
