namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedSolventTypeDefinitionType
    {
        
        private string nameField;
        
        private bool isPureField;
        
        private int cRCField;
        
        private System.Collections.Generic.List<string> solventStripesField;
        
        private CreateContextType contextField;
        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public bool IsPure
        {
            get
            {
                return this.isPureField;
            }
            set
            {
                this.isPureField = value;
            }
        }
        
        public int CRC
        {
            get
            {
                return this.cRCField;
            }
            set
            {
                this.cRCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SolventStripes")]
        public System.Collections.Generic.List<string> SolventStripes
        {
            get
            {
                return this.solventStripesField;
            }
            set
            {
                this.solventStripesField = value;
            }
        }
        
        public CreateContextType Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateContextType
    {
        
        private string operatorNameField;
        
        private System.DateTime creationTimeField;
        
        private string commentField;
        
        private CreateContextTypeModule moduleField;
        
        public string OperatorName
        {
            get
            {
                return this.operatorNameField;
            }
            set
            {
                this.operatorNameField = value;
            }
        }
        
        public System.DateTime CreationTime
        {
            get
            {
                return this.creationTimeField;
            }
            set
            {
                this.creationTimeField = value;
            }
        }
        
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
        
        public CreateContextTypeModule Module
        {
            get
            {
                return this.moduleField;
            }
            set
            {
                this.moduleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CreateContextTypeModule
    {
        
        private string typeField;
        
        private string serialField;
        
        private string revisionField;
        
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        public string Serial
        {
            get
            {
                return this.serialField;
            }
            set
            {
                this.serialField = value;
            }
        }
        
        public string Revision
        {
            get
            {
                return this.revisionField;
            }
            set
            {
                this.revisionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedSolventType
    {
        
        private ExtendedSolventModeEnum modeField;
        
        private bool modeFieldSpecified;
        
        private GenericSolventEnum genericModeField;
        
        private bool genericModeFieldSpecified;
        
        private ExtendedSolventTypeSolventDescription solventDescriptionField;
        
        public ExtendedSolventModeEnum Mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            set
            {
                this.modeFieldSpecified = value;
            }
        }
        
        public GenericSolventEnum GenericMode
        {
            get
            {
                return this.genericModeField;
            }
            set
            {
                this.genericModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericModeSpecified
        {
            get
            {
                return this.genericModeFieldSpecified;
            }
            set
            {
                this.genericModeFieldSpecified = value;
            }
        }
        
        public ExtendedSolventTypeSolventDescription SolventDescription
        {
            get
            {
                return this.solventDescriptionField;
            }
            set
            {
                this.solventDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ExtendedSolventTypeSolventDescription
    {
        
        private ExtendedSolventTypeDefinitionType definitionField;
        
        private double percentField;
        
        public ExtendedSolventTypeDefinitionType Definition
        {
            get
            {
                return this.definitionField;
            }
            set
            {
                this.definitionField = value;
            }
        }
        
        public double Percent
        {
            get
            {
                return this.percentField;
            }
            set
            {
                this.percentField = value;
            }
        }
    }
}
