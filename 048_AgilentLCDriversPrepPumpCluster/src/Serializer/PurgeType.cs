using System;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PurgeType {
        
        private PurgeModeEnum purgeModeField;
        
        private double durationValueField;
        
        private bool durationValueFieldSpecified;
        
        private double flowField;
        
        private double compositionBField;
        
        private bool compositionBFieldSpecified;
        
        private double compositionCField;
        
        private bool compositionCFieldSpecified;
        
        private double compositionDField;
        
        private bool compositionDFieldSpecified;
        
        public PurgeModeEnum PurgeMode {
            get {
                return this.purgeModeField;
            }
            set {
                this.purgeModeField = value;
            }
        }
        
        public double DurationValue {
            get {
                return this.durationValueField;
            }
            set {
                this.durationValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationValueSpecified {
            get {
                return this.durationValueFieldSpecified;
            }
            set {
                this.durationValueFieldSpecified = value;
            }
        }
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double CompositionB {
            get {
                return this.compositionBField;
            }
            set {
                this.compositionBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionBSpecified {
            get {
                return this.compositionBFieldSpecified;
            }
            set {
                this.compositionBFieldSpecified = value;
            }
        }
        
        public double CompositionC {
            get {
                return this.compositionCField;
            }
            set {
                this.compositionCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionCSpecified {
            get {
                return this.compositionCFieldSpecified;
            }
            set {
                this.compositionCFieldSpecified = value;
            }
        }
        
        public double CompositionD {
            get {
                return this.compositionDField;
            }
            set {
                this.compositionDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionDSpecified {
            get {
                return this.compositionDFieldSpecified;
            }
            set {
                this.compositionDFieldSpecified = value;
            }
        }
    }
}
