using System.Xml.Serialization;


namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaseTypes
    {
        
        private StatusBaseType baseTypesDummyElement01Field;
        
        private DiagBaseType baseTypesDummyElement02Field;
        
        private XMLResourcesType baseTypesDummyElement03Field;
        
        private SignalProperties baseTypesDummyElement04Field;
        
        private MethodBaseType baseTypesDummyElement05Field;
        
        private StatusBaseType baseTypesDummyElement06Field;
        
        private DeviceUnitsType baseTypesDummyElement07Field;
        
        private ConfigBaseType baseTypesDummyElement08Field;
        
        private ExpectedTracesProperties baseTypesDummyElement09Field;
        
        private SpectrumProperties baseTypesDummyElement10Field;
        
        private CapabilitiesBaseType baseTypesDummyElement11Field;
        
        private CommandBaseType baseTypesDummyElement12Field;
        
        private ProgramType baseTypesDummyElement13Field;
        
        private SpectrumTypeEnum baseTypesDummyElement14Field;
        
        /// <remarks/>
        public StatusBaseType BaseTypesDummyElement01 {
            get {
                return this.baseTypesDummyElement01Field;
            }
            set {
                this.baseTypesDummyElement01Field = value;
            }
        }
        
        /// <remarks/>
        public DiagBaseType BaseTypesDummyElement02 {
            get {
                return this.baseTypesDummyElement02Field;
            }
            set {
                this.baseTypesDummyElement02Field = value;
            }
        }
        
        /// <remarks/>
        public XMLResourcesType BaseTypesDummyElement03 {
            get {
                return this.baseTypesDummyElement03Field;
            }
            set {
                this.baseTypesDummyElement03Field = value;
            }
        }
        
        /// <remarks/>
        public SignalProperties BaseTypesDummyElement04 {
            get {
                return this.baseTypesDummyElement04Field;
            }
            set {
                this.baseTypesDummyElement04Field = value;
            }
        }
        
        /// <remarks/>
        public MethodBaseType BaseTypesDummyElement05 {
            get {
                return this.baseTypesDummyElement05Field;
            }
            set {
                this.baseTypesDummyElement05Field = value;
            }
        }
        
        /// <remarks/>
        public StatusBaseType BaseTypesDummyElement06 {
            get {
                return this.baseTypesDummyElement06Field;
            }
            set {
                this.baseTypesDummyElement06Field = value;
            }
        }
        
        /// <remarks/>
        public DeviceUnitsType BaseTypesDummyElement07 {
            get {
                return this.baseTypesDummyElement07Field;
            }
            set {
                this.baseTypesDummyElement07Field = value;
            }
        }
        
        /// <remarks/>
        public ConfigBaseType BaseTypesDummyElement08 {
            get {
                return this.baseTypesDummyElement08Field;
            }
            set {
                this.baseTypesDummyElement08Field = value;
            }
        }
        
        /// <remarks/>
        public ExpectedTracesProperties BaseTypesDummyElement09 {
            get {
                return this.baseTypesDummyElement09Field;
            }
            set {
                this.baseTypesDummyElement09Field = value;
            }
        }
        
        /// <remarks/>
        public SpectrumProperties BaseTypesDummyElement10 {
            get {
                return this.baseTypesDummyElement10Field;
            }
            set {
                this.baseTypesDummyElement10Field = value;
            }
        }
        
        /// <remarks/>
        public CapabilitiesBaseType BaseTypesDummyElement11 {
            get {
                return this.baseTypesDummyElement11Field;
            }
            set {
                this.baseTypesDummyElement11Field = value;
            }
        }
        
        /// <remarks/>
        public CommandBaseType BaseTypesDummyElement12 {
            get {
                return this.baseTypesDummyElement12Field;
            }
            set {
                this.baseTypesDummyElement12Field = value;
            }
        }
        
        /// <remarks/>
        public ProgramType BaseTypesDummyElement13 {
            get {
                return this.baseTypesDummyElement13Field;
            }
            set {
                this.baseTypesDummyElement13Field = value;
            }
        }
        
        /// <remarks/>
        public SpectrumTypeEnum BaseTypesDummyElement14 {
            get {
                return this.baseTypesDummyElement14Field;
            }
            set {
                this.baseTypesDummyElement14Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StatusBaseType
    {
        
        private string schemaVersionField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ProgramInstructionBaseType {
        private string objectIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramType {
        private System.Collections.Generic.List<ProgramInstructionBaseType> programInstructionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProgramInstructions")]
        public System.Collections.Generic.List<ProgramInstructionBaseType> ProgramInstructions {
            get {
                return this.programInstructionsField;
            }
            set {
                this.programInstructionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBaseType))]
    public class CommandBaseType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResponseBaseType : CommandBaseType {
        private int requestIDField;
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestBaseType : CommandBaseType {
        private int requestIDField;
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
}
