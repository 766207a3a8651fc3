namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1433")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TrayUnitDefinitions
    {

        private System.Collections.Generic.List<TrayUnitDefinitionType> trayUnitDefinitionField;

        /// <remarks/>
        [XmlElementAttribute("TrayUnitDefinition")]
        public System.Collections.Generic.List<TrayUnitDefinitionType> TrayUnitDefinition
        {
            get
            {
                return this.trayUnitDefinitionField;
            }
            set
            {
                this.trayUnitDefinitionField = value;
            }
        }
    }

    /// <remarks/>
    [XmlIncludeAttribute(typeof(TrayWellPlateDefinitionType))]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1433")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="")]
    public partial class TrayUnitDefinitionType
    {
        /// <remarks/>
        public string Identifier;

        /// <remarks/>
        public double XWidth;

        /// <remarks/>
        public double YWidth;

        /// <remarks/>
        public double RowOffset;

        /// <remarks/>
        public double ColumnOffset;

        /// <remarks/>
        public double RowDistance;

        /// <remarks/>
        public double ColumnDistance;

        /// <remarks/>
        public double ColumnShift;

        /// <remarks/>
        public int NumRows;

        /// <remarks/>
        public int NumCols;

        /// <remarks/>
        public Origin11Enum Origin11;

        /// <remarks/>
        public double XSize;

        /// <remarks/>
        public double YSize;

        /// <remarks/>
        public double BottomSizeFactor;

        /// <remarks/>
        public bool IsSquare;

        /// <remarks/>
        public double Height;

        /// <remarks/>
        public double Depth;

        /// <remarks/>
        public double Volume;

        /// <remarks/>
        public bool IsSealedUnit;

        /// <remarks/>
        public UnitCategoryEnum UnitCategory;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1433")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="")]
    public partial class TrayWellPlateDefinitionType : TrayUnitDefinitionType
    {
        /// <remarks/>
        public bool IsUserDefinied;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1433")]
    [SerializableAttribute()]
    public enum Origin11Enum
    {
        /// <remarks/>
        LeftFrontEdge,

        /// <remarks/>
        RightFrontEdge,

        /// <remarks/>
        LeftBackEdge,

        /// <remarks/>
        RightBackEdge,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1433")]
    [SerializableAttribute()]
    public enum UnitCategoryEnum
    {
        /// <remarks/>
        Fixed,

        /// <remarks/>
        RemovableAll,

        /// <remarks/>
        RemovableMicroOnly,

        /// <remarks/>
        RemovableAfcOnly,
    }
}
