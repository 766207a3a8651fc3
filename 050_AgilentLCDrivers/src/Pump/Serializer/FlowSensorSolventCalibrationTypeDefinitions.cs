namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlowSensorSolventCalibrationTypeDefinitions {
        
        private System.Collections.Generic.List<FlowSensorSolventCalibrationTypeDefinitionType> flowSensorSolventCalibrationTypeArrayField;
        
        private string schemaVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute("FlowSensorSolventCalibrationTypeArray")]
        public System.Collections.Generic.List<FlowSensorSolventCalibrationTypeDefinitionType> FlowSensorSolventCalibrationTypeArray {
            get {
                return this.flowSensorSolventCalibrationTypeArrayField;
            }
            set {
                this.flowSensorSolventCalibrationTypeArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlowSensorSolventCalibrationTypeDefinitionType {
        
        private int flowSensorSolventCalibrationIDField;
        
        private string flowSensorSolventCalibrationNameField;
        
        private string flowSensorSolventCalibrationDescriptionField;
        
        private double correctionValue_0_PercentField;
        
        private double correctionValue_10_PercentField;
        
        private double correctionValue_20_PercentField;
        
        private double correctionValue_30_PercentField;
        
        private double correctionValue_40_PercentField;
        
        private double correctionValue_50_PercentField;
        
        private double correctionValue_60_PercentField;
        
        private double correctionValue_70_PercentField;
        
        private double correctionValue_80_PercentField;
        
        private double correctionValue_90_PercentField;
        
        private double correctionValue_100_PercentField;
        
        private CreateContextType contextField;
        
        public int FlowSensorSolventCalibrationID {
            get {
                return this.flowSensorSolventCalibrationIDField;
            }
            set {
                this.flowSensorSolventCalibrationIDField = value;
            }
        }
        
        public string FlowSensorSolventCalibrationName {
            get {
                return this.flowSensorSolventCalibrationNameField;
            }
            set {
                this.flowSensorSolventCalibrationNameField = value;
            }
        }
        
        public string FlowSensorSolventCalibrationDescription {
            get {
                return this.flowSensorSolventCalibrationDescriptionField;
            }
            set {
                this.flowSensorSolventCalibrationDescriptionField = value;
            }
        }
        
        public double CorrectionValue_0_Percent {
            get {
                return this.correctionValue_0_PercentField;
            }
            set {
                this.correctionValue_0_PercentField = value;
            }
        }
        
        public double CorrectionValue_10_Percent {
            get {
                return this.correctionValue_10_PercentField;
            }
            set {
                this.correctionValue_10_PercentField = value;
            }
        }
        
        public double CorrectionValue_20_Percent {
            get {
                return this.correctionValue_20_PercentField;
            }
            set {
                this.correctionValue_20_PercentField = value;
            }
        }
        
        public double CorrectionValue_30_Percent {
            get {
                return this.correctionValue_30_PercentField;
            }
            set {
                this.correctionValue_30_PercentField = value;
            }
        }
        
        public double CorrectionValue_40_Percent {
            get {
                return this.correctionValue_40_PercentField;
            }
            set {
                this.correctionValue_40_PercentField = value;
            }
        }
        
        public double CorrectionValue_50_Percent {
            get {
                return this.correctionValue_50_PercentField;
            }
            set {
                this.correctionValue_50_PercentField = value;
            }
        }
        
        public double CorrectionValue_60_Percent {
            get {
                return this.correctionValue_60_PercentField;
            }
            set {
                this.correctionValue_60_PercentField = value;
            }
        }
        
        public double CorrectionValue_70_Percent {
            get {
                return this.correctionValue_70_PercentField;
            }
            set {
                this.correctionValue_70_PercentField = value;
            }
        }
        
        public double CorrectionValue_80_Percent {
            get {
                return this.correctionValue_80_PercentField;
            }
            set {
                this.correctionValue_80_PercentField = value;
            }
        }
        
        public double CorrectionValue_90_Percent {
            get {
                return this.correctionValue_90_PercentField;
            }
            set {
                this.correctionValue_90_PercentField = value;
            }
        }
        
        public double CorrectionValue_100_Percent {
            get {
                return this.correctionValue_100_PercentField;
            }
            set {
                this.correctionValue_100_PercentField = value;
            }
        }
        
        public CreateContextType Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
    }
}
