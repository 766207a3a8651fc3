using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_FlexcubePrimeType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool needleWashField;
        
        private bool washSolvent1Field;
        
        private bool washSolvent2Field;
        
        private bool washSolvent3Field;
        
        /// <remarks/>
        public bool NeedleWash {
            get {
                return this.needleWashField;
            }
            set {
                this.needleWashField = value;
            }
        }
        
        /// <remarks/>
        public bool WashSolvent1 {
            get {
                return this.washSolvent1Field;
            }
            set {
                this.washSolvent1Field = value;
            }
        }
        
        /// <remarks/>
        public bool WashSolvent2 {
            get {
                return this.washSolvent2Field;
            }
            set {
                this.washSolvent2Field = value;
            }
        }
        
        /// <remarks/>
        public bool WashSolvent3 {
            get {
                return this.washSolvent3Field;
            }
            set {
                this.washSolvent3Field = value;
            }
        }
    }
}
