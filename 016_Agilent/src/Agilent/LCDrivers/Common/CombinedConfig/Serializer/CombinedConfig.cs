namespace Agilent.LCDrivers.Common.CombinedConfig.Serializer
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CombinedConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private System.Collections.Generic.List<SubModuleConfigType> subModuleConfigsField;

        [System.Xml.Serialization.XmlElementAttribute("SubModuleConfigs")]
        public System.Collections.Generic.List<SubModuleConfigType> SubModuleConfigs {
            get {
                return this.subModuleConfigsField;
            }
            set {
                this.subModuleConfigsField = value;
            }
        }
    }
}
