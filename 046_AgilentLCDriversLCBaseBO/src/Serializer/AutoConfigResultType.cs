namespace Agilent.LCDrivers.LCBaseBO.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AutoConfigResult", Namespace="", IsNullable=false)]
    public class AutoConfigResultType {
        
        private AutoConfigModuleResultType mainModuleConfigResultField;
        
        private System.Collections.Generic.List<AutoConfigModuleResultType> subModuleConfigResultField;
        
        private System.Collections.Generic.List<AutoConfigDiagTraceProperty> diagTracePropertiesField;
        
        /// <remarks/>
        public AutoConfigModuleResultType MainModuleConfigResult {
            get {
                return this.mainModuleConfigResultField;
            }
            set {
                this.mainModuleConfigResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubModuleConfigResult")]
        public System.Collections.Generic.List<AutoConfigModuleResultType> SubModuleConfigResult {
            get {
                return this.subModuleConfigResultField;
            }
            set {
                this.subModuleConfigResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiagTraceProperties")]
        public System.Collections.Generic.List<AutoConfigDiagTraceProperty> DiagTraceProperties {
            get {
                return this.diagTracePropertiesField;
            }
            set {
                this.diagTracePropertiesField = value;
            }
        }
    }
}
