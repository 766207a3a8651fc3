namespace Agilent.LCDrivers.LCBaseBO.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoConfigDiagTraceProperty {
        
        private int rawdataChannelField;
        
        private string traceNameField;
        
        private double yAxisMultiplierField;
        
        private double sampleIntervalField;
        
        /// <remarks/>
        public int RawdataChannel {
            get {
                return this.rawdataChannelField;
            }
            set {
                this.rawdataChannelField = value;
            }
        }
        
        /// <remarks/>
        public string TraceName {
            get {
                return this.traceNameField;
            }
            set {
                this.traceNameField = value;
            }
        }
        
        /// <remarks/>
        public double YAxisMultiplier {
            get {
                return this.yAxisMultiplierField;
            }
            set {
                this.yAxisMultiplierField = value;
            }
        }
        
        /// <remarks/>
        public double SampleInterval {
            get {
                return this.sampleIntervalField;
            }
            set {
                this.sampleIntervalField = value;
            }
        }
    }
}
