namespace Agilent.LCDrivers.Rid.Serializer {
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RidMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private double delayField;

        private AnalogOutputType analogOutputField;

        private int peakwidthField;

        private RidTemperatureControlType opticalUnitTemperatureField;

        private int polarityField;

        private bool autoZeroDuringAnalysisField;

        private AutoPurgeDuringAnalysisType autoPurgeDuringAnalysisField;

        private bool autoRecycleAfterAnalysisField;
        
        public double Delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        public AnalogOutputType AnalogOutput {
            get {
                return this.analogOutputField;
            }
            set {
                this.analogOutputField = value;
            }
        }
        
        public int Peakwidth {
            get {
                return this.peakwidthField;
            }
            set {
                this.peakwidthField = value;
            }
        }
        
        public RidTemperatureControlType OpticalUnitTemperature {
            get {
                return this.opticalUnitTemperatureField;
            }
            set {
                this.opticalUnitTemperatureField = value;
            }
        }
        
        public int Polarity {
            get {
                return this.polarityField;
            }
            set {
                this.polarityField = value;
            }
        }
        
        public bool AutoZeroDuringAnalysis {
            get {
                return this.autoZeroDuringAnalysisField;
            }
            set {
                this.autoZeroDuringAnalysisField = value;
            }
        }
        
        public AutoPurgeDuringAnalysisType AutoPurgeDuringAnalysis {
            get {
                return this.autoPurgeDuringAnalysisField;
            }
            set {
                this.autoPurgeDuringAnalysisField = value;
            }
        }
        
        public bool AutoRecycleAfterAnalysis {
            get {
                return this.autoRecycleAfterAnalysisField;
            }
            set {
                this.autoRecycleAfterAnalysisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoPurgeDuringAnalysisType {
        
        private bool autoPurgeOnField;

        private double purgeTimeField;

        private double waitAfterPurgeField;

        private bool purgeTimeFieldSpecified;

        private bool waitAfterPurgeFieldSpecified;
        
        public bool AutoPurgeOn {
            get {
                return this.autoPurgeOnField;
            }
            set {
                this.autoPurgeOnField = value;
            }
        }
        
        public double PurgeTime {
            get {
                return this.purgeTimeField;
            }
            set {
                this.purgeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurgeTimeSpecified {
            get {
                return this.purgeTimeFieldSpecified;
            }
            set {
                this.purgeTimeFieldSpecified = value;
            }
        }
        
        public double WaitAfterPurge {
            get {
                return this.waitAfterPurgeField;
            }
            set {
                this.waitAfterPurgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitAfterPurgeSpecified {
            get {
                return this.waitAfterPurgeFieldSpecified;
            }
            set {
                this.waitAfterPurgeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePeakwidthSmallestPeak : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private int peakwidthField;
        
        public int Peakwidth {
            get {
                return this.peakwidthField;
            }
            set {
                this.peakwidthField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePolarity : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private int polarityField;
        
        public int Polarity {
            get {
                return this.polarityField;
            }
            set {
                this.polarityField = value;
            }
        }
    }
}
