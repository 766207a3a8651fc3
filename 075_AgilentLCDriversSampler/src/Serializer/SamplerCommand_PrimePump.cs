using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_PrimePump : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int flushDurationField;
        
        /// <remarks/>
        public SamplerCommand_PrimePump() {
            this.flushDurationField = 0;
        }

        /// <remarks/>
        public int FlushDuration {
            get {
                return this.flushDurationField;
            }
            set {
                this.flushDurationField = value;
            }
        }
    }
}
