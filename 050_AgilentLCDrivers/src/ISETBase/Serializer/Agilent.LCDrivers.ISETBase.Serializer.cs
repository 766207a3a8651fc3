namespace Agilent.LCDrivers.ISETBase.Serializer
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ISET1SystemDescriptions {
        
        private System.Collections.Generic.List<PumpDescriptionDictionary> pumpDescriptionsField;
        
        private System.Collections.Generic.List<SamplerDescriptionDictionary> samplerDescriptionsField;
        
        private string schemaVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PumpDescriptions")]
        public System.Collections.Generic.List<PumpDescriptionDictionary> PumpDescriptions {
            get {
                return this.pumpDescriptionsField;
            }
            set {
                this.pumpDescriptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SamplerDescriptions")]
        public System.Collections.Generic.List<SamplerDescriptionDictionary> SamplerDescriptions {
            get {
                return this.samplerDescriptionsField;
            }
            set {
                this.samplerDescriptionsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpDescriptionDictionary {
        
        private DescriptionID descriptionIDField;
        
        private PumpParameterType defaultParamsField;
        
        private PumpParameterType lowerLimitParamsField;
        
        private PumpParameterType upperLimitParamsField;
        
        private System.Collections.Generic.List<PumpCharacterization> characterizationsField;
        
        private bool predefinedField;
        
        private bool targetField;
        
        private bool sourceField;
        
        /// <remarks/>
        public DescriptionID DescriptionID {
            get {
                return this.descriptionIDField;
            }
            set {
                this.descriptionIDField = value;
            }
        }
        
        /// <remarks/>
        public PumpParameterType DefaultParams {
            get {
                return this.defaultParamsField;
            }
            set {
                this.defaultParamsField = value;
            }
        }
        
        /// <remarks/>
        public PumpParameterType LowerLimitParams {
            get {
                return this.lowerLimitParamsField;
            }
            set {
                this.lowerLimitParamsField = value;
            }
        }
        
        /// <remarks/>
        public PumpParameterType UpperLimitParams {
            get {
                return this.upperLimitParamsField;
            }
            set {
                this.upperLimitParamsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characterizations")]
        public System.Collections.Generic.List<PumpCharacterization> Characterizations {
            get {
                return this.characterizationsField;
            }
            set {
                this.characterizationsField = value;
            }
        }
        
        /// <remarks/>
        public bool Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
            }
        }
        
        /// <remarks/>
        public bool Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        public bool Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerDescriptionDictionary {
        
        private DescriptionID descriptionIDField;
        
        private SamplerParameterType defaultParamsField;
        
        private SamplerParameterType lowerLimitParamsField;
        
        private SamplerParameterType upperLimitParamsField;
        
        private System.Collections.Generic.List<SamplerCharacterization> characterizationsField;
        
        private bool predefinedField;
        
        private bool targetField;
        
        private bool sourceField;
        
        /// <remarks/>
        public DescriptionID DescriptionID {
            get {
                return this.descriptionIDField;
            }
            set {
                this.descriptionIDField = value;
            }
        }
        
        /// <remarks/>
        public SamplerParameterType DefaultParams {
            get {
                return this.defaultParamsField;
            }
            set {
                this.defaultParamsField = value;
            }
        }
        
        /// <remarks/>
        public SamplerParameterType LowerLimitParams {
            get {
                return this.lowerLimitParamsField;
            }
            set {
                this.lowerLimitParamsField = value;
            }
        }
        
        /// <remarks/>
        public SamplerParameterType UpperLimitParams {
            get {
                return this.upperLimitParamsField;
            }
            set {
                this.upperLimitParamsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characterizations")]
        public System.Collections.Generic.List<SamplerCharacterization> Characterizations {
            get {
                return this.characterizationsField;
            }
            set {
                this.characterizationsField = value;
            }
        }
        
        /// <remarks/>
        public bool Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
            }
        }
        
        /// <remarks/>
        public bool Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        public bool Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
