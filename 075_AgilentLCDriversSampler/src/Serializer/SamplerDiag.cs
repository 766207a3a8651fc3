namespace Agilent.LCDrivers.Sampler.Serializer
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SamplerDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType
    {

        private RunStartStopType runStartField;

        private RunStartStopType runStopField;

        private InjectionDiagType injectionField;

        public RunStartStopType RunStart
        {
            get
            {
                return this.runStartField;
            }
            set
            {
                this.runStartField = value;
            }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return this.runStopField;
            }
            set
            {
                this.runStopField = value;
            }
        }

        public InjectionDiagType Injection
        {
            get
            {
                return this.injectionField;
            }
            set
            {
                this.injectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RunStartStopType
    {
        private double temperatureField;
        private bool temperatureFieldSpecified;

        public double Temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified
        {
            get
            {
                return this.temperatureFieldSpecified;
            }
            set
            {
                this.temperatureFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlateDiagType
    {

        private string idField;

        private double lengthField;

        private double widthField;

        private double rowOffsetField;

        private double colOffsetField;

        private double rowDistanceField;

        private double colDistanceField;

        private double shiftField;

        private int numberOfRowsField;

        private int numberOfColsField;

        private double diameterField;

        private double heightField;

        private double depthField;

        private double volumeField;

        private bool isSystemField;

        private double ySizeField;

        private double bottomSizeFactorField;

        private bool isSquareField;

        private bool isWellplateField;

        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public double Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        public double Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        public double RowOffset
        {
            get
            {
                return this.rowOffsetField;
            }
            set
            {
                this.rowOffsetField = value;
            }
        }

        public double ColOffset
        {
            get
            {
                return this.colOffsetField;
            }
            set
            {
                this.colOffsetField = value;
            }
        }

        public double RowDistance
        {
            get
            {
                return this.rowDistanceField;
            }
            set
            {
                this.rowDistanceField = value;
            }
        }

        public double ColDistance
        {
            get
            {
                return this.colDistanceField;
            }
            set
            {
                this.colDistanceField = value;
            }
        }

        public double Shift
        {
            get
            {
                return this.shiftField;
            }
            set
            {
                this.shiftField = value;
            }
        }

        public int NumberOfRows
        {
            get
            {
                return this.numberOfRowsField;
            }
            set
            {
                this.numberOfRowsField = value;
            }
        }

        public int NumberOfCols
        {
            get
            {
                return this.numberOfColsField;
            }
            set
            {
                this.numberOfColsField = value;
            }
        }

        public double Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                this.diameterField = value;
            }
        }

        public double Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        public double Depth
        {
            get
            {
                return this.depthField;
            }
            set
            {
                this.depthField = value;
            }
        }

        public double Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        public bool IsSystem
        {
            get
            {
                return this.isSystemField;
            }
            set
            {
                this.isSystemField = value;
            }
        }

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

        public double BottomSizeFactor
        {
            get
            {
                return this.bottomSizeFactorField;
            }
            set
            {
                this.bottomSizeFactorField = value;
            }
        }

        public bool IsSquare
        {
            get
            {
                return this.isSquareField;
            }
            set
            {
                this.isSquareField = value;
            }
        }

        public bool IsWellplate
        {
            get
            {
                return this.isWellplateField;
            }
            set
            {
                this.isWellplateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InjectionDiagType
    {
        private string positionField;
        private double volumeField;
        private int leftTrayTypeField;
        private int rightTrayTypeField;
        private PlateDiagType plateField;

        public string Position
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

        public double Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        public int LeftTrayType
        {
            get
            {
                return this.leftTrayTypeField;
            }
            set
            {
                this.leftTrayTypeField = value;
            }
        }


        public int RightTrayType
        {
            get
            {
                return this.rightTrayTypeField;
            }
            set
            {
                this.rightTrayTypeField = value;
            }
        }

        public PlateDiagType Plate
        {
            get
            {
                return this.plateField;
            }
            set
            {
                this.plateField = value;
            }
        }
    }
}
