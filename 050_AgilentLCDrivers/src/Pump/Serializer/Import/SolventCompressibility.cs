namespace Agilent.LCDrivers.Pump.Serializer.Import
{
    using System.Xml.Serialization;

    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExtendedSolventCompressibility {
        
        private string asciiNameField;
        
        private bool isPureField;
        
        private Stripes stripesField;
        
        private int cRCField;
        
        private Context contextField;
        
        private int versionMajorField;
        
        private int versionMinorField;
        
        public ExtendedSolventCompressibility() {
            this.versionMajorField = 1;
            this.versionMinorField = 0;
        }
        public string AsciiName {
            get {
                return this.asciiNameField;
            }
            set {
                this.asciiNameField = value;
            }
        }

        public bool IsPure {
            get {
                return this.isPureField;
            }
            set {
                this.isPureField = value;
            }
        }
        
        public Stripes Stripes {
            get {
                return this.stripesField;
            }
            set {
                this.stripesField = value;
            }
        }
        
        public int CRC {
            get {
                return this.cRCField;
            }
            set {
                this.cRCField = value;
            }
        }
        
        public Context Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int VersionMajor {
            get {
                return this.versionMajorField;
            }
            set {
                this.versionMajorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int VersionMinor {
            get {
                return this.versionMinorField;
            }
            set {
                this.versionMinorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Stripes {
        
        private System.Collections.Generic.List<string> stripeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Stripe")]
        public System.Collections.Generic.List<string> Stripe {
            get {
                return this.stripeField;
            }
            set {
                this.stripeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Context {
        
        private string operatorNameField;
        
        private System.DateTime creationTimeField;
        
        private string commentField;
        
        private ContextModule moduleField;
        
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        public System.DateTime CreationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public ContextModule Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContextModule {
        
        private string typeField;
        
        private string serialField;
        
        private string revisionField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        public string Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }

}
