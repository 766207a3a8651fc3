namespace Agilent.LCDrivers.LCBaseBO.Serializer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoConfigModuleResultType {
        
        private ConnectionInfoType connectionInfoField;
        
        private string displayNameField;
        
        private string serialNumberField;
        
        private string moduleTypeField;
        
        private string moduleDisplayTypeField;

        private string firmwareRevisionField;

        private string firmwareRevisionOfHostedModuleField;

        private string deviceIDField;

        private List<string> optionsField;
        
        private List<string> queryResultsField;
        
        /// <remarks/>
        public ConnectionInfoType ConnectionInfo {
            get {
                return this.connectionInfoField;
            }
            set {
                this.connectionInfoField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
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
        public string ModuleDisplayType {
            get {
                return this.moduleDisplayTypeField;
            }
            set {
                this.moduleDisplayTypeField = value;
            }
        }

        /// <remarks/>
        public string FirmwareRevision {
            get {
                return this.firmwareRevisionField;
            }
            set {
                this.firmwareRevisionField = value;
            }
        }

        /// <remarks/>
        public string FirmwareRevisionOfHostedModule {
            get {
                return this.firmwareRevisionOfHostedModuleField;
            }
            set {
                this.firmwareRevisionOfHostedModuleField = value;
            }
        }

        /// <remarks/>
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Options")]
        public List<string> Options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }

        /// <remarks/>
        [XmlElement("QueryResults")]
        public List<string> QueryResults {
            get {
                return this.queryResultsField;
            }
            set {
                this.queryResultsField = value;
            }
        }
    }
}
