using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{

    /// <summary>
    /// Diagnostic geometry of a sample plate: outer size, well grid layout, well shape and volume,
    /// and plate type flags.
    /// </summary>
    public sealed class PlateDiagType : DiagPart, IPlateDiag
    {
        public PlateDiagType(SamplerDiag root)
            : base(root)
        { 
        
        }
        
        public PlateDiagType(SamplerDiag root, PlateDiagType defaultValue)
            : base(root, defaultValue)
        {
        }

        /// <summary>
        /// Gets or sets the plate identifier
        /// </summary>
        /// <remarks>
        /// Valid values are:
        /// &lt;br/&gt;&quot;Internal Plate&quot;
        /// &lt;br/&gt;&quot;ALS Drawer 1&quot;
        /// &lt;br/&gt;&quot;ALS Drawer 2&quot;
        /// &lt;br/&gt;&quot;ALS Drawer 3&quot;
        /// &lt;br/&gt;&quot;ALS Drawer 4&quot;
        /// &lt;br/&gt;&quot;ALS Drawer 5&quot;
        /// &lt;br/&gt;&quot;ALS_TXT&quot;
        /// &lt;br/&gt;&quot;Well Plate&quot;
        /// &lt;br/&gt;&quot;External Plate&quot;
        /// </remarks>
        public string Identifier
        {
            get { return m_identifierField; }
            set
            {
                if (m_identifierField != value)
                {
                    m_identifierField = value;
                    OnPropertyChanged("Identifier");
                }
            }
        }

        /// <summary>
        /// Gets or sets the plate size westwards [&#181;m]
        /// </summary>
        public double XWidth
        {
            get { return m_xWidthField; }
            set
            {
                if (m_xWidthField != value)
                {
                    m_xWidthField = value;
                    OnPropertyChanged("XWidth");
                }
            }
        }

        /// <summary>
        /// Gets or sets the main plate size northwards [&#181;m]
        /// </summary>
        public double YWidth
        {
            get { return m_yWidthField; }
            set
            {
                if (m_yWidthField != value)
                {
                    m_yWidthField = value;
                    OnPropertyChanged("YWidth");
                }
            }
        }

        /// <summary>
        /// Gets or sets the vertical offset of first well (row A) from the main plate
        /// </summary>
        public double RowOffset
        {
            get { return m_rowOffsetField; }
            set
            {
                if (m_rowOffsetField != value)
                {
                    m_rowOffsetField = value;
                    OnPropertyChanged("RowOffset");
                }
            }
        }

        /// <summary>
        /// Gets or sets horizontal offset of first well (column 1) from the main plate
        /// </summary>
        public double ColumnOffset
        {
            get { return m_columnOffsetField; }
            set
            {
                if (m_columnOffsetField != value)
                {
                    m_columnOffsetField = value;
                    OnPropertyChanged("ColumnOffset");
                }
            }
        }

        /// <summary>
        /// Gets or sets the vertical distance from row A through the last rows [&#181;m]
        /// </summary>
        public double RowDistance
        {
            get { return m_rowDistanceField; }
            set
            {
                if (m_rowDistanceField != value)
                {
                    m_rowDistanceField = value;
                    OnPropertyChanged("RowDistance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the horizontal distance from column 1 through the last columns [&#181;m]
        /// </summary>
        public double ColumnDistance
        {
            get { return m_columnDistanceField; }
            set
            {
                if (m_columnDistanceField != value)
                {
                    m_columnDistanceField = value;
                    OnPropertyChanged("ColumnDistance");
                }
            }
        }

        /// <summary>
        /// Gets or sets the odd row vertical shift
        /// </summary>
        /// <remarks>
        /// Supported values:
        /// &lt;br/&gt; -0.5 = odd rows shift up by 0.5 wells
        /// &lt;br/&gt; 0.0 = no shift
        /// &lt;br/&gt; 0.5 = odd row shift 0.5 wells down
        /// &lt;br/&gt; all other values are undefined.
        /// </remarks>
        public double ColumnShift
        {
            get { return m_columnShiftField; }
            set
            {
                if (m_columnShiftField != value)
                {
                    m_columnShiftField = value;
                    OnPropertyChanged("ColumnShift");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of well rows
        /// </summary>
        public int NumRows
        {
            get { return m_numRowsField; }
            set
            {
                if (m_numRowsField != value)
                {
                    m_numRowsField = value;
                    OnPropertyChanged("NumRows");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of well columns
        /// </summary>
        public int NumCols
        {
            get { return m_numColsField; }
            set
            {
                if (m_numColsField != value)
                {
                    m_numColsField = value;
                    OnPropertyChanged("NumCols");
                }
            }
        }

        /// <summary>
        /// Gets or sets the well diameter [&#181;m]
        /// </summary>
        public double Diameter
        {
            get { return m_diameterField; }
            set
            {
                if (m_diameterField != value)
                {
                    m_diameterField = value;
                    OnPropertyChanged("Diameter");
                }
            }
        }

        /// <summary>
        /// Gets or sets the usable well height [&#181;m]
        /// </summary>
        public double Height
        {
            get { return m_heightField; }
            set
            {
                if (m_heightField != value)
                {
                    m_heightField = value;
                    OnPropertyChanged("Height");
                }
            }
        }

        /// <summary>
        /// Gets or sets the well depth [&#181;m]
        /// </summary>
        public double Depth
        {
            get { return m_depthField; }
            set
            {
                if (m_depthField != value)
                {
                    m_depthField = value;
                    OnPropertyChanged("Depth");
                }
            }
        }

        /// <summary>
        /// Gets or sets the plate Volume [mL]
        /// </summary>
        public double Volume
        {
            get { return m_VolumeField; }
            set
            {
                if (m_VolumeField != value)
                {
                    m_VolumeField = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Gets or sets the boolean that indicates whether a plate is a system plate or an external one
        /// </summary>
        public bool IsSystem
        {
            get { return m_isSystemField; }
            set
            {
                if (m_isSystemField != value)
                {
                    m_isSystemField = value;
                    OnPropertyChanged("IsSystem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the plate size northwards
        /// </summary>
        public double YSize
        {
            get { return m_ySizeField; }
            set
            {
                if (m_ySizeField != value)
                {
                    m_ySizeField = value;
                    OnPropertyChanged("YSize");
                }
            }
        }

        /// <summary>
        /// Gets or sets the bottom size factor, which can either be 1.0 or 0.66
        /// </summary>
        public double BottomSizeFactor
        {
            get { return m_bottomSizeFactorField; }
            set
            {
                if (m_bottomSizeFactorField != value)
                {
                    m_bottomSizeFactorField = value;
                    OnPropertyChanged("BottomSizeFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates if the plate is square
        /// </summary>
        public bool IsSquare
        {
            get { return m_isSquareField; }
            set
            {
                if (m_isSquareField != value)
                {
                    m_isSquareField = value;
                    OnPropertyChanged("IsSquare");
                }
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates if the plate is a wellplate
        /// </summary>
        public bool IsWellplate
        {
            get { return m_isWellplateField; }
            set
            {
                if (m_isWellplateField != value)
                {
                    m_isWellplateField = value;
                    OnPropertyChanged("IsWellplate");
                }
            }
        }

        #region State Management
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.PlateDiagType();
        }
        
        /// <summary>
        /// Copies every property through its setter, so each one that differs raises its own change
        /// notice in this order.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PlateDiagType srcCasted = (PlateDiagType)src;
            Identifier = srcCasted.Identifier;
            XWidth = srcCasted.XWidth;
            YWidth = srcCasted.YWidth;
            RowOffset = srcCasted.RowOffset;
            ColumnOffset = srcCasted.ColumnOffset;
            RowDistance = srcCasted.RowDistance;
            ColumnDistance = srcCasted.ColumnDistance;
            ColumnShift = srcCasted.ColumnShift;
            NumRows = srcCasted.NumRows;
            NumCols = srcCasted.NumCols;
            Diameter = srcCasted.Diameter;
            Height = srcCasted.Height;
            Depth = srcCasted.Depth;
            Volume = srcCasted.Volume;
            IsSystem = srcCasted.IsSystem;
            YSize = srcCasted.YSize;
            BottomSizeFactor = srcCasted.BottomSizeFactor;
            IsSquare = srcCasted.IsSquare;
            IsWellplate = srcCasted.IsWellplate;        
        }
        
        /// <summary>
        /// Identifier alone goes through FromSerString; every numeric and flag field is taken raw,
        /// with no specified flag or default fallback as the run data uses.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PlateDiagType serializerCasted = (Serializer.PlateDiagType)serObj;
            // Serialized field names differ: ID, Length, Width, ColOffset, ColDistance, Shift,
            // NumberOfRows and NumberOfCols map to the business names here.
            Identifier = FromSerString(serializerCasted.ID);
            XWidth = serializerCasted.Length;
            YWidth = serializerCasted.Width;
            RowOffset = serializerCasted.RowOffset;
            ColumnOffset = serializerCasted.ColOffset;
            RowDistance = serializerCasted.RowDistance;
            ColumnDistance = serializerCasted.ColDistance;
            ColumnShift = serializerCasted.Shift;
            NumRows = serializerCasted.NumberOfRows;
            NumCols = serializerCasted.NumberOfCols;
            Diameter = serializerCasted.Diameter;
            Height = serializerCasted.Height;
            Depth = serializerCasted.Depth;
            Volume = serializerCasted.Volume;
            IsSystem = serializerCasted.IsSystem;
            YSize = serializerCasted.YSize;
            BottomSizeFactor = serializerCasted.BottomSizeFactor;
            IsSquare = serializerCasted.IsSquare;
            IsWellplate = serializerCasted.IsWellplate;        
        }
        
        /// <summary>
        /// Writes the same mapping in reverse; it must stay the mirror of the read path so a round
        /// trip returns the same values.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PlateDiagType serializerCasted = (Serializer.PlateDiagType)serObj;
            // Only the identifier uses ToSerString, the partner of FromSerString on the read side.
            serializerCasted.ID = ToSerString(Identifier);
            serializerCasted.Length = XWidth;
            serializerCasted.Width = YWidth;
            serializerCasted.RowOffset = RowOffset;
            serializerCasted.ColOffset = ColumnOffset;
            serializerCasted.RowDistance = RowDistance;
            serializerCasted.ColDistance = ColumnDistance;
            serializerCasted.Shift = ColumnShift;
            serializerCasted.NumberOfRows = NumRows;
            serializerCasted.NumberOfCols = NumCols;
            serializerCasted.Diameter = Diameter;
            serializerCasted.Height = Height;
            serializerCasted.Depth = Depth;
            serializerCasted.Volume = Volume;
            serializerCasted.IsSystem = IsSystem;
            serializerCasted.YSize = YSize;
            serializerCasted.BottomSizeFactor = BottomSizeFactor;
            serializerCasted.IsSquare = IsSquare;
            serializerCasted.IsWellplate = IsWellplate;        
        }
        #endregion

        #region Private fields

        private string m_identifierField;
        private double m_xWidthField;
        private double m_yWidthField;
        private double m_rowOffsetField;
        private double m_columnOffsetField;
        private double m_rowDistanceField;
        private double m_columnDistanceField;
        private double m_columnShiftField;
        private int m_numRowsField;
        private int m_numColsField;
        private double m_diameterField;
        private double m_heightField;
        private double m_depthField;
        private double m_VolumeField;
        private bool m_isSystemField;
        private double m_ySizeField;
        private double m_bottomSizeFactorField;
        private bool m_isSquareField;
        private bool m_isWellplateField;

        #endregion

    }

}
