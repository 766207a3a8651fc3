namespace Agilent.LCDrivers.FractionCollector.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PeakDetectorCapabilityType {
        
        private string moduleTypeField;
        
        private DetectorTypeEnum detectorTypeField;
        
        private Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum unitField;
        
        private bool isUIBField;
        
        private bool isUIBSignalHostedField;

        private bool isUIBSignalHostedFieldSpecified;
        
        private int uIBDigitalTriggerPinForMSDField;

        private bool uIBDigitalTriggerPinForMSDFieldSpecified;
        
        /// <remarks/>
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public DetectorTypeEnum DetectorType {
            get {
                return this.detectorTypeField;
            }
            set {
                this.detectorTypeField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUIB {
            get {
                return this.isUIBField;
            }
            set {
                this.isUIBField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUIBSignalHosted {
            get {
                return this.isUIBSignalHostedField;
            }
            set {
                this.isUIBSignalHostedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUIBSignalHostedSpecified {
            get {
                return this.isUIBSignalHostedFieldSpecified;
            }
            set {
                this.isUIBSignalHostedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int UIBDigitalTriggerPinForMSD {
            get {
                return this.uIBDigitalTriggerPinForMSDField;
            }
            set {
                this.uIBDigitalTriggerPinForMSDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UIBDigitalTriggerPinForMSDSpecified {
            get {
                return this.uIBDigitalTriggerPinForMSDFieldSpecified;
            }
            set {
                this.uIBDigitalTriggerPinForMSDFieldSpecified = value;
            }
        }
        
        public PeakDetectorCapabilityType() {
        }
    }
}
