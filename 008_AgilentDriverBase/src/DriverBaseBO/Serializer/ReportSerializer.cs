using System;
using System.Xml;
using System.Xml.Serialization;
namespace Agilent.DriverBase.DriverBaseBO.Serializer {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ReportType : SectionType {
        
        private string moduleDisplayNameField;
        
        private string moduleTypeField;
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;

        public ReportType() {
            schemaVersionField = "1.0.0.0";
        }
        
        public string ModuleDisplayName {
            get {
                return this.moduleDisplayNameField;
            }
            set {
                this.moduleDisplayNameField = value;
            }
        }
        
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ParameterType {
        
        private string nameField;
        
        private string idField;
        
        private string unitField;
        
        private string valueField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class RowType {
        
        private int rowIndexField;
        
        private System.Collections.Generic.List<ParameterType> parameterField;
        
        public int RowIndex {
            get {
                return this.rowIndexField;
            }
            set {
                this.rowIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public System.Collections.Generic.List<ParameterType> Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TableType {
        
        private string nameField;
        
        private string idField;
        
        private System.Collections.Generic.List<RowType> rowField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public System.Collections.Generic.List<RowType> Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    }
}
