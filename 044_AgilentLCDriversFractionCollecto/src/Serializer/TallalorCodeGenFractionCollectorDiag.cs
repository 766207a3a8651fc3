namespace Agilent.LCDrivers.FractionCollector.Serializer {
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class FractionCollectorDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType {
        
        private RunStartStopType runStartField;
        
        private RunStartStopType runStopField;
        
        public RunStartStopType RunStart {
            get {
                return this.runStartField;
            }
            set {
                this.runStartField = value;
            }
        }
        
        public RunStartStopType RunStop {
            get {
                return this.runStopField;
            }
            set {
                this.runStopField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class RunStartStopType {
        
        private double temperatureField;
        
        private System.Collections.Generic.List<PeakDetectorDiagType> peakDetectorsField;
        
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PeakDetectors")]
        public System.Collections.Generic.List<PeakDetectorDiagType> PeakDetectors {
            get {
                return this.peakDetectorsField;
            }
            set {
                this.peakDetectorsField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class PeakDetectorDiagType {
        
        private ThresholdDiagType thresholdField;
        
        public ThresholdDiagType Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class ThresholdDiagType {
        
        private string peakTriggerSourceIDField;
        
        private double valueField;
        
        public string PeakTriggerSourceID {
            get {
                return this.peakTriggerSourceIDField;
            }
            set {
                this.peakTriggerSourceIDField = value;
            }
        }
        
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
