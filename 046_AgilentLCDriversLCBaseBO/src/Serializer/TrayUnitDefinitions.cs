namespace Agilent.LCDrivers.LCBaseBO.Serializer {
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("TrayUnitDefinitions", Namespace="", IsNullable=false)]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class TrayUnitDefinitions {
        
        private System.Collections.Generic.List<TrayUnitDefinitionType> trayUnitDefinitionField;
        
        [XmlElementAttribute("TrayUnitDefinition")]
        public System.Collections.Generic.List<TrayUnitDefinitionType> TrayUnitDefinition {
            get {
                return this.trayUnitDefinitionField;
            }
            set {
                this.trayUnitDefinitionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrayWellPlateDefinitionType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrayUnitDefinitionType {
        
        private string identifierField;
        
        private double xWidthField;
        
        private double yWidthField;
        
        private double rowOffsetField;
        
        private double columnOffsetField;
        
        private double rowDistanceField;
        
        private double columnDistanceField;
        
        private double columnShiftField;
        
        private int numRowsField;
        
        private int numColsField;
        
        private Origin11Enum origin11Field;
        
        private double xSizeField;
        
        private double ySizeField;
        
        private double bottomSizeFactorField;
        
        private bool isSquareField;
        
        private double heightField;
        
        private double depthField;
        
        private double volumeField;
        
        private bool isSealedUnitField;
        
        private UnitCategoryEnum unitCategoryField;
        
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        public double XWidth {
            get {
                return this.xWidthField;
            }
            set {
                this.xWidthField = value;
            }
        }
        
        public double YWidth {
            get {
                return this.yWidthField;
            }
            set {
                this.yWidthField = value;
            }
        }
        
        public double RowOffset {
            get {
                return this.rowOffsetField;
            }
            set {
                this.rowOffsetField = value;
            }
        }
        
        public double ColumnOffset {
            get {
                return this.columnOffsetField;
            }
            set {
                this.columnOffsetField = value;
            }
        }
        
        public double RowDistance {
            get {
                return this.rowDistanceField;
            }
            set {
                this.rowDistanceField = value;
            }
        }
        
        public double ColumnDistance {
            get {
                return this.columnDistanceField;
            }
            set {
                this.columnDistanceField = value;
            }
        }
        
        public double ColumnShift {
            get {
                return this.columnShiftField;
            }
            set {
                this.columnShiftField = value;
            }
        }
        
        public int NumRows {
            get {
                return this.numRowsField;
            }
            set {
                this.numRowsField = value;
            }
        }
        
        public int NumCols {
            get {
                return this.numColsField;
            }
            set {
                this.numColsField = value;
            }
        }
        
        public Origin11Enum Origin11 {
            get {
                return this.origin11Field;
            }
            set {
                this.origin11Field = value;
            }
        }
        
        public double XSize {
            get {
                return this.xSizeField;
            }
            set {
                this.xSizeField = value;
            }
        }
        
        public double YSize {
            get {
                return this.ySizeField;
            }
            set {
                this.ySizeField = value;
            }
        }
        
        public double BottomSizeFactor {
            get {
                return this.bottomSizeFactorField;
            }
            set {
                this.bottomSizeFactorField = value;
            }
        }
        
        public bool IsSquare {
            get {
                return this.isSquareField;
            }
            set {
                this.isSquareField = value;
            }
        }
        
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        public double Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }

        public double Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        public bool IsSealedUnit {
            get {
                return this.isSealedUnitField;
            }
            set {
                this.isSealedUnitField = value;
            }
        }

        public UnitCategoryEnum UnitCategory {
            get {
                return this.unitCategoryField;
            }
            set {
                this.unitCategoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("TrayWellPlateDefinition", Namespace="", IsNullable=false)]
    public class TrayWellPlateDefinitionType : TrayUnitDefinitionType {
        
        private bool isUserDefiniedField;

        public bool IsUserDefinied {
            get {
                return this.isUserDefiniedField;
            }
            set {
                this.isUserDefiniedField = value;
            }
        }
    }
}
