using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_FlexcubeAutocleanNSBFType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool needleWash_DoWashField;
        
        private double needleWash_DurationField;
        
        private bool needleWash_DurationFieldSpecified;
        
        private bool solvent1_DoPurgeField;
        
        private bool solvent2_DoPurgeField;
        
        private bool solvent3_DoPurgeField;
        
        private double purgeFlowField;
        
        private bool purgeFlowFieldSpecified;
        
        private double purgeDurationField;
        
        private bool purgeDurationFieldSpecified;
        
        private bool injectionValve_DoSwitchingField;
        
        /// <remarks/>
        public bool NeedleWash_DoWash {
            get {
                return this.needleWash_DoWashField;
            }
            set {
                this.needleWash_DoWashField = value;
            }
        }
        
        /// <remarks/>
        public double NeedleWash_Duration {
            get {
                return this.needleWash_DurationField;
            }
            set {
                this.needleWash_DurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleWash_DurationSpecified {
            get {
                return this.needleWash_DurationFieldSpecified;
            }
            set {
                this.needleWash_DurationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Solvent1_DoPurge {
            get {
                return this.solvent1_DoPurgeField;
            }
            set {
                this.solvent1_DoPurgeField = value;
            }
        }
        
        /// <remarks/>
        public bool Solvent2_DoPurge {
            get {
                return this.solvent2_DoPurgeField;
            }
            set {
                this.solvent2_DoPurgeField = value;
            }
        }
        
        /// <remarks/>
        public bool Solvent3_DoPurge {
            get {
                return this.solvent3_DoPurgeField;
            }
            set {
                this.solvent3_DoPurgeField = value;
            }
        }
        
        /// <remarks/>
        public double PurgeFlow {
            get {
                return this.purgeFlowField;
            }
            set {
                this.purgeFlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurgeFlowSpecified {
            get {
                return this.purgeFlowFieldSpecified;
            }
            set {
                this.purgeFlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double PurgeDuration {
            get {
                return this.purgeDurationField;
            }
            set {
                this.purgeDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurgeDurationSpecified {
            get {
                return this.purgeDurationFieldSpecified;
            }
            set {
                this.purgeDurationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool InjectionValve_DoSwitching {
            get {
                return this.injectionValve_DoSwitchingField;
            }
            set {
                this.injectionValve_DoSwitchingField = value;
            }
        }
    }
}
