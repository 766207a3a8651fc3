using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    //This is for Graphical Method Editor, Supporting Tray/Vial Selection.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class LCTrayDummy
    {
        VialLocationType lCTrayDummyElement01Field;
        XYLocationType lCTrayDummyElement02Field;
        TrayLocationType lCTrayDummyElement03Field;
        TrayType lCTrayDummyElement04Field;
        TraySchemeType lCTrayDummyElement05Field;
        TrayNumberingType lCTrayDummyElement06Field;

        /// <remarks/>
        public VialLocationType LCTrayDummyElement01
        {
            get
            {
                return this.lCTrayDummyElement01Field;
            }
            set
            {
                this.lCTrayDummyElement01Field = value;
            }
        }

        /// <remarks/>
        public XYLocationType LCTrayDummyElement02
        {
            get
            {
                return this.lCTrayDummyElement02Field;
            }
            set
            {
                this.lCTrayDummyElement02Field = value;
            }
        }

        /// <remarks/>
        public TrayLocationType LCTrayDummyElement03
        {
            get
            {
                return this.lCTrayDummyElement03Field;
            }
            set
            {
                this.lCTrayDummyElement03Field = value;
            }
        }

        /// <remarks/>
        public TrayType LCTrayDummyElement04
        {
            get
            {
                return this.lCTrayDummyElement04Field;
            }
            set
            {
                this.lCTrayDummyElement04Field = value;
            }
        }

        /// <remarks/>
        public TraySchemeType LCTrayDummyElement05
        {
            get
            {
                return this.lCTrayDummyElement05Field;
            }
            set
            {
                this.lCTrayDummyElement05Field = value;
            }
        }

        /// <remarks/>
        public TrayNumberingType LCTrayDummyElement06
        {
            get
            {
                return this.lCTrayDummyElement06Field;
            }
            set
            {
                this.lCTrayDummyElement06Field = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VialLocationType
    {
        private int vialNumberField;

        /// <remarks/>
        public int VialNumber
        {
            get
            {
                return this.vialNumberField;
            }
            set
            {
                this.vialNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrayLocationType
    {
        private TrayNumberingType numberingField;
        private int moduleIdxField;
        private VialLocationType vialField;
        private XYLocationType xyField;

        /// <remarks/>
        public TrayNumberingType Numbering
        {
            get
            {
                return this.numberingField;
            }
            set
            {
                this.numberingField = value;
            }
        }

        /// <remarks/>
        public int ModuleIdx
        {
            get
            {
                return this.moduleIdxField;
            }
            set
            {
                this.moduleIdxField = value;
            }
        }

        /// <remarks/>
        public VialLocationType Vial
        {
            get
            {
                return this.vialField;
            }
            set
            {
                this.vialField = value;
            }
        }

        /// <remarks/>
        public XYLocationType XY
        {
            get
            {
                return this.xyField;
            }
            set
            {
                this.xyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class XYLocationType
    {
        private int trayField;
        private int unitField;
        private int rowField;
        private int columnField;

        /// <remarks/>
        public int Tray
        {
            get
            {
                return this.trayField;
            }
            set
            {
                this.trayField = value;
            }
        }

        /// <remarks/>
        public int Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        /// <remarks/>
        public int Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }

        /// <remarks/>
        public int Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class TrayDefinitions
    {
        private System.Collections.Generic.List<TrayDefinitionType> trayDefinitionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayDefinition")]
        public System.Collections.Generic.List<TrayDefinitionType> TrayDefinition
        {
            get
            {
                return this.trayDefinitionField;
            }
            set
            {
                this.trayDefinitionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrayDefinitionType
    {
        private TrayType typeField;
        private int spanField;
        private System.Collections.Generic.List<TrayUnitPositionType> unitPositionField;

        /// <remarks/>
        public TrayType Type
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

        /// <remarks/>
        public int Span
        {
            get
            {
                return this.spanField;
            }
            set
            {
                this.spanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitPosition")]
        public System.Collections.Generic.List<TrayUnitPositionType> UnitPosition
        {
            get
            {
                return this.unitPositionField;
            }
            set
            {
                this.unitPositionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrayUnitPositionType
    {
        private int unitNumberField;

        private string unitIdentifierField;

        private RotationEnum rotationField;

        private AlignmentEnum alignField;

        private double xPosField;

        private double yPosField;

        private double xPositionField;

        private double yPositionField;

        private double xSizeField;

        private double ySizeField;

        private bool isRemoveableField;

        private TrayUnitDefinitionType trayUnitDefinitionField;

        /// <remarks/>
        public int UnitNumber
        {
            get
            {
                return this.unitNumberField;
            }
            set
            {
                this.unitNumberField = value;
            }
        }

        /// <remarks/>
        public string UnitIdentifier
        {
            get
            {
                return this.unitIdentifierField;
            }
            set
            {
                this.unitIdentifierField = value;
            }
        }

        /// <remarks/>
        public RotationEnum Rotation
        {
            get
            {
                return this.rotationField;
            }
            set
            {
                this.rotationField = value;
            }
        }

        /// <remarks/>
        public AlignmentEnum Align
        {
            get
            {
                return this.alignField;
            }
            set
            {
                this.alignField = value;
            }
        }

        /// <remarks/>
        public double XPos
        {
            get
            {
                return this.xPosField;
            }
            set
            {
                this.xPosField = value;
            }
        }

        /// <remarks/>
        public double YPos
        {
            get
            {
                return this.yPosField;
            }
            set
            {
                this.yPosField = value;
            }
        }

        /// <remarks/>
        public double XPosition
        {
            get
            {
                return this.xPositionField;
            }
            set
            {
                this.xPositionField = value;
            }
        }

        /// <remarks/>
        public double YPosition
        {
            get
            {
                return this.yPositionField;
            }
            set
            {
                this.yPositionField = value;
            }
        }

        /// <remarks/>
        public double XSize
        {
            get
            {
                return this.xSizeField;
            }
            set
            {
                this.xSizeField = value;
            }
        }

        /// <remarks/>
        public double YSize
        {
            get
            {
                return this.ySizeField;
            }
            set
            {
                this.ySizeField = value;
            }
        }

        /// <remarks/>
        public bool IsRemoveable
        {
            get
            {
                return this.isRemoveableField;
            }
            set
            {
                this.isRemoveableField = value;
            }
        }

        /// <remarks/>
        public TrayUnitDefinitionType TrayUnitDefinition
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
}
