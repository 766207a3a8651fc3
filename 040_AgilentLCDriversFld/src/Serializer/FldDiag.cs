namespace Agilent.LCDrivers.Fld.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FldDiag", Namespace="", IsNullable=false)]
    public class FldDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType {
        
        private RunStartStopType runStartField;
        
        private RunStartStopType runStopField;
        
        private CellTypeEnum cellTypeField;
        
        private bool cellTypeFieldSpecified;
        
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
        
        public CellTypeEnum CellType {
            get {
                return this.cellTypeField;
            }
            set {
                this.cellTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CellTypeSpecified {
            get {
                return this.cellTypeFieldSpecified;
            }
            set {
                this.cellTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RunStartStopType {
        
        private double lampOnTimeField;
        
        private double lampBurnTimeField;
        
        private double pMTExposureTimeField;
        
        private double excitationMotorRotationTimeField;
        
        private double emissionMotorRotationTimeField;
        
        public double LampOnTime {
            get {
                return this.lampOnTimeField;
            }
            set {
                this.lampOnTimeField = value;
            }
        }
        
        public double LampBurnTime {
            get {
                return this.lampBurnTimeField;
            }
            set {
                this.lampBurnTimeField = value;
            }
        }
        
        public double PMTExposureTime {
            get {
                return this.pMTExposureTimeField;
            }
            set {
                this.pMTExposureTimeField = value;
            }
        }
        
        public double ExcitationMotorRotationTime {
            get {
                return this.excitationMotorRotationTimeField;
            }
            set {
                this.excitationMotorRotationTimeField = value;
            }
        }
        
        public double EmissionMotorRotationTime {
            get {
                return this.emissionMotorRotationTimeField;
            }
            set {
                this.emissionMotorRotationTimeField = value;
            }
        }
    }
}
