using System;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_FlexcubeAutocleanFLIType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool metering_DoPurgeField;
        
        private int metering_FlushFactorField;
        
        private bool metering_FlushFactorFieldSpecified;
        
        private double metering_FlowField;
        
        private bool metering_FlowFieldSpecified;
        
        private FlexCubeSolventType metering_SolventField;
        
        private bool metering_SolventFieldSpecified;
        
        private bool solvent1_DoPurgeField;
        
        private int solvent1_FlushFactorField;
        
        private bool solvent1_FlushFactorFieldSpecified;
        
        private double solvent1_FlowField;
        
        private bool solvent1_FlowFieldSpecified;
        
        private bool solvent2_DoPurgeField;
        
        private int solvent2_FlushFactorField;
        
        private bool solvent2_FlushFactorFieldSpecified;
        
        private double solvent2_FlowField;
        
        private bool solvent2_FlowFieldSpecified;
        
        private bool solvent3_DoPurgeField;
        
        private int solvent3_FlushFactorField;
        
        private bool solvent3_FlushFactorFieldSpecified;
        
        private double solvent3_FlowField;
        
        private bool solvent3_FlowFieldSpecified;
        
        private bool needleWash_DoWashField;
        
        private double needleWash_DurationField;
        
        private bool needleWash_DurationFieldSpecified;
        
        private double needleSeatbackFlush_FlowField;
        
        private bool needleSeatbackFlush_FlowFieldSpecified;
        
        private double needleSeatbackFlush_DurationField;
        
        private bool needleSeatbackFlush_DurationFieldSpecified;
        
        /// <remarks/>
        public bool Metering_DoPurge {
            get {
                return this.metering_DoPurgeField;
            }
            set {
                this.metering_DoPurgeField = value;
            }
        }
        
        /// <remarks/>
        public int Metering_FlushFactor {
            get {
                return this.metering_FlushFactorField;
            }
            set {
                this.metering_FlushFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Metering_FlushFactorSpecified {
            get {
                return this.metering_FlushFactorFieldSpecified;
            }
            set {
                this.metering_FlushFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Metering_Flow {
            get {
                return this.metering_FlowField;
            }
            set {
                this.metering_FlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Metering_FlowSpecified {
            get {
                return this.metering_FlowFieldSpecified;
            }
            set {
                this.metering_FlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FlexCubeSolventType Metering_Solvent {
            get {
                return this.metering_SolventField;
            }
            set {
                this.metering_SolventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Metering_SolventSpecified {
            get {
                return this.metering_SolventFieldSpecified;
            }
            set {
                this.metering_SolventFieldSpecified = value;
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
        public int Solvent1_FlushFactor {
            get {
                return this.solvent1_FlushFactorField;
            }
            set {
                this.solvent1_FlushFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent1_FlushFactorSpecified {
            get {
                return this.solvent1_FlushFactorFieldSpecified;
            }
            set {
                this.solvent1_FlushFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Solvent1_Flow {
            get {
                return this.solvent1_FlowField;
            }
            set {
                this.solvent1_FlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent1_FlowSpecified {
            get {
                return this.solvent1_FlowFieldSpecified;
            }
            set {
                this.solvent1_FlowFieldSpecified = value;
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
        public int Solvent2_FlushFactor {
            get {
                return this.solvent2_FlushFactorField;
            }
            set {
                this.solvent2_FlushFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent2_FlushFactorSpecified {
            get {
                return this.solvent2_FlushFactorFieldSpecified;
            }
            set {
                this.solvent2_FlushFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Solvent2_Flow {
            get {
                return this.solvent2_FlowField;
            }
            set {
                this.solvent2_FlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent2_FlowSpecified {
            get {
                return this.solvent2_FlowFieldSpecified;
            }
            set {
                this.solvent2_FlowFieldSpecified = value;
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
        public int Solvent3_FlushFactor {
            get {
                return this.solvent3_FlushFactorField;
            }
            set {
                this.solvent3_FlushFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent3_FlushFactorSpecified {
            get {
                return this.solvent3_FlushFactorFieldSpecified;
            }
            set {
                this.solvent3_FlushFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Solvent3_Flow {
            get {
                return this.solvent3_FlowField;
            }
            set {
                this.solvent3_FlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Solvent3_FlowSpecified {
            get {
                return this.solvent3_FlowFieldSpecified;
            }
            set {
                this.solvent3_FlowFieldSpecified = value;
            }
        }
        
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
        public double NeedleSeatbackFlush_Flow {
            get {
                return this.needleSeatbackFlush_FlowField;
            }
            set {
                this.needleSeatbackFlush_FlowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleSeatbackFlush_FlowSpecified {
            get {
                return this.needleSeatbackFlush_FlowFieldSpecified;
            }
            set {
                this.needleSeatbackFlush_FlowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double NeedleSeatbackFlush_Duration {
            get {
                return this.needleSeatbackFlush_DurationField;
            }
            set {
                this.needleSeatbackFlush_DurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleSeatbackFlush_DurationSpecified {
            get {
                return this.needleSeatbackFlush_DurationFieldSpecified;
            }
            set {
                this.needleSeatbackFlush_DurationFieldSpecified = value;
            }
        }
    }
}
