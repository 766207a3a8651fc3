namespace Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AutoConfigMappings {
        
        private System.Collections.Generic.List<Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType> autoConfigModuleMappingsField;
        
        private System.Collections.Generic.List<Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType> autoConfigCombinedSystemMappingsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AutoConfigModuleMappings")]
        public System.Collections.Generic.List<Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigModuleMappingType> AutoConfigModuleMappings {
            get {
                return this.autoConfigModuleMappingsField;
            }
            set {
                this.autoConfigModuleMappingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AutoConfigCombinedSystemMappings")]
        public System.Collections.Generic.List<Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigCombinedSystemMappingType> AutoConfigCombinedSystemMappings {
            get {
                return this.autoConfigCombinedSystemMappingsField;
            }
            set {
                this.autoConfigCombinedSystemMappingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoConfigModuleMappingType  {
        private string typeIDField;
        private string autoConfigIDField;
        private string queriesField;
        private string listQueriesField;
        private System.Collections.Generic.List<string> additionalModuleQueryField;
        private string moduleDisplayTypeField;
        private bool isCombinedSystemModuleField;

        public string TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        public string AutoConfigID {
            get {
                return this.autoConfigIDField;
            }
            set {
                this.autoConfigIDField = value;
            }
        }
                       
        public string Queries {
            get {
                return this.queriesField;
            }
            set {
                this.queriesField = value;
            }
        }

        public string ListQueries {
            get {
                return this.listQueriesField;
            }
            set {
                this.listQueriesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AdditionalModuleQuery")]
        public System.Collections.Generic.List<string> AdditionalModuleQuery {
            get {
                return this.additionalModuleQueryField;
            }
            set {
                this.additionalModuleQueryField = value;
            }
        }

        public string ModuleDisplayType {
            get {
                return this.moduleDisplayTypeField;
            }
            set {
                this.moduleDisplayTypeField = value;
            }
        }
                                      
        public bool IsCombinedSystemModule {
            get {
                return this.isCombinedSystemModuleField;
            }
            set {
                this.isCombinedSystemModuleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoConfigCombinedSystemMappingType {
        private string typeIDField;
        private string autoConfigIDField;
        private System.Collections.Generic.List<string> subModuleTypeIDsField;

        public string TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        public string AutoConfigID {
            get {
                return this.autoConfigIDField;
            }
            set {
                this.autoConfigIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubModuleTypeIDs")]
        public System.Collections.Generic.List<string> SubModuleTypeIDs {
            get {
                return this.subModuleTypeIDsField;
            }
            set {
                this.subModuleTypeIDsField = value;
            }
        }
    }
}
