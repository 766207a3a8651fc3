namespace Agilent.LCDrivers.Pump.Serializer {
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///Defines a predefined mixer volume to be shown in the UI 
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PredefinedVolumeType {
        
        private string predefinedVolumeIdentifierField;
        
        private string predefinedVolumeIdentifierResourceStringField;
        
        private double predefinedVolumeField;
        
        private bool predefinedVolumeFieldSpecified;
        
        private UnitEnum displayUnitField;
        
        /// <summary>
        ///Identifies a predefined mixer volume 
        ///</summary>
        public string PredefinedVolumeIdentifier {
            get {
                return this.predefinedVolumeIdentifierField;
            }
            set {
                this.predefinedVolumeIdentifierField = value;
            }
        }
        
        /// <summary>
        ///Device driver resource string defining display unit configuration drepending on this id 
        ///</summary>
        public string PredefinedVolumeIdentifierResourceString {
            get {
                return this.predefinedVolumeIdentifierResourceStringField;
            }
            set {
                this.predefinedVolumeIdentifierResourceStringField = value;
            }
        }
        
        /// <summary>
        ///The predefined mixer volume 
        ///</summary>
        public double PredefinedVolume {
            get {
                return this.predefinedVolumeField;
            }
            set {
                this.predefinedVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredefinedVolumeSpecified {
            get {
                return this.predefinedVolumeFieldSpecified;
            }
            set {
                this.predefinedVolumeFieldSpecified = value;
            }
        }
        
        /// <summary>
        ///The display unit of the predefined mixer volume 
        ///</summary>
        public UnitEnum DisplayUnit {
            get {
                return this.displayUnitField;
            }
            set {
                this.displayUnitField = value;
            }
        }
    }
}
