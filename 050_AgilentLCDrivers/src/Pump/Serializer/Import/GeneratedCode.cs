namespace Agilent.LCDrivers.Pump.Serializer.Import {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SolventCompressibility {
        private string solventNameField;
        private SolventCompressibilityCompressTable compressTableField;
        private SolventCompressibilityThermalExpansion thermalExpansionField;
        private SolventCompressibilityContext contextField;
        private int versionMajorField;
        private int versionMinorField;

        public SolventCompressibility() {
            versionMajorField = 1;
            versionMinorField = 0;
        }

        /// <remarks/>
        public string SolventName {
            get {
                return solventNameField;
            }
            set {
                solventNameField = value;
            }
        }
        
        /// <remarks/>
        public SolventCompressibilityCompressTable CompressTable {
            get {
                return compressTableField;
            }
            set {
                compressTableField = value;
            }
        }
        
        /// <remarks/>
        public SolventCompressibilityThermalExpansion ThermalExpansion {
            get {
                return thermalExpansionField;
            }
            set {
                thermalExpansionField = value;
            }
        }
        
        /// <remarks/>
        public SolventCompressibilityContext Context {
            get {
                return contextField;
            }
            set {
                contextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int VersionMajor {
            get {
                return versionMajorField;
            }
            set {
                versionMajorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int VersionMinor {
            get {
                return versionMinorField;
            }
            set {
                versionMinorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SolventCompressibilityCompressTable {
        private int[] compressValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompressValue")]
        public int[] CompressValue {
            get {
                return compressValueField;
            }
            set {
                compressValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SolventCompressibilityThermalExpansion {
        private float fROField;
        private int fDELField;
        private int fDRField;

        /// <remarks/>
        public float FRO {
            get {
                return fROField;
            }
            set {
                fROField = value;
            }
        }
        
        /// <remarks/>
        public int FDEL {
            get {
                return fDELField;
            }
            set {
                fDELField = value;
            }
        }
        
        /// <remarks/>
        public int FDR {
            get {
                return fDRField;
            }
            set {
                fDRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SolventCompressibilityContext {
        private string operatorNameField;
        private System.DateTime creationTimeField;
        private string commentField;
        private SolventCompressibilityContextModule moduleField;

        /// <remarks/>
        public string OperatorName {
            get {
                return operatorNameField;
            }
            set {
                operatorNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreationTime {
            get {
                return creationTimeField;
            }
            set {
                creationTimeField = value;
            }
        }
        
        /// <remarks/>
        public string Comment {
            get {
                return commentField;
            }
            set {
                commentField = value;
            }
        }
        
        /// <remarks/>
        public SolventCompressibilityContextModule Module {
            get {
                return moduleField;
            }
            set {
                moduleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SolventCompressibilityContextModule {
        private string typeField;
        private string serialField;
        private string revisionField;

        /// <remarks/>
        public string Type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }
        
        /// <remarks/>
        public string Serial {
            get {
                return serialField;
            }
            set {
                serialField = value;
            }
        }
        
        /// <remarks/>
        public string Revision {
            get {
                return revisionField;
            }
            set {
                revisionField = value;
            }
        }
    }
}
