namespace Agilent.LCDrivers.Valve.Serializer {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ValveStatus : LCStatusBaseType
    {
        private int positionField;

        private System.Collections.Generic.List<StatusPositionDecriptionType> positionDescriptionField;

        private LCValveTagInfoType tagInfoField;

        /// <remarks/>
        public int Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PositionDescription")]
        public System.Collections.Generic.List<StatusPositionDecriptionType> PositionDescription
        {
            get
            {
                return this.positionDescriptionField;
            }
            set
            {
                this.positionDescriptionField = value;
            }
        }

        /// <remarks/>
        public LCValveTagInfoType TagInfo
        {
            get
            {
                return this.tagInfoField;
            }
            set
            {
                this.tagInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StatusPositionDecriptionType
    {
        private string nameField;

        /// <remarks/>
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
    }

    
}
