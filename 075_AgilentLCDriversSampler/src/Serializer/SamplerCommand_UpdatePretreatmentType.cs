using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_UpdatePretreatmentType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int cookieField;
        
        private string pretreatmentField;
        
        /// <remarks/>
        public int Cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
            }
        }
        
        /// <remarks/>
        public string Pretreatment {
            get {
                return this.pretreatmentField;
            }
            set {
                this.pretreatmentField = value;
            }
        }
    }
}
