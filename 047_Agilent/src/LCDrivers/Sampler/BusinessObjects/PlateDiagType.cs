using System;
using System.Linq;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Sealed business object for one plate's diagnostic geometry. Each setter raises a change
    /// notification only when the stored value actually changes. Any new property must be added to
    /// OnCopyFrom, OnCopyFromSerializer and OnCopyToSerializer, or it will be lost when copying or
    /// saving.
    /// </summary>
    public sealed class PlateDiagType : DiagPart, IPlateDiag
    {
        #region Properties
        private string m_identifierField;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public string Identifier
        {
            get
            {
                return this.m_identifierField;
            }
            set
            {
                // The string != operator compares content, so the event fires only for a real
                // change. Setting null when already null raises nothing, and going from null to
                // "A" or from "A" to null raises it once.
                if ((Identifier != value) && ((Identifier == null) || (!Identifier.Equals(value))))
                {
                    this.m_identifierField = value;
                    this.OnPropertyChanged("Identifier");
                }
            }
        }

        private double m_xWidthField;

        /// <summary>
        /// Gets or sets the X-width.
        /// </summary>
        /// <value>The X-width.</value>
        public double XWidth
        {
            get
            {
                return this.m_xWidthField;
            }
            set
            {
                // The double != test means NaN never equals itself. Assigning NaN when the field
                // is already NaN raises XWidth again each time. The other double setters below
                // behave the same way.
                if (this.m_xWidthField != value)
                {
                    this.m_xWidthField = value;
                    this.OnPropertyChanged("XWidth");
                }
            }
        }

        private double m_yWidthField;

        /// <summary>
        /// Gets or sets the Y-width.
        /// </summary>
        /// <value>The Y-width.</value>
        public double YWidth
        {
            get
            {
                return this.m_yWidthField;
            }
            set
            {
                if (this.m_yWidthField != value)
                {
                    this.m_yWidthField = value;
                    this.OnPropertyChanged("YWidth");
                }
            }
        }

        private double m_rowOffsetField;

        /// <summary>
        /// Gets or sets the row offset.
        /// </summary>
        /// <value>The row offset.</value>
        public double RowOffset
        {
            get
            {
                return this.m_rowOffsetField;
            }
            set
            {
                if (this.m_rowOffsetField != value)
                {
                    this.m_rowOffsetField = value;
                    this.OnPropertyChanged("RowOffset");
                }
            }
        }

        private double m_columnOffsetField;

        /// <summary>
        /// Gets or sets the column offset.
        /// </summary>
        /// <value>The column offset.</value>
        public double ColumnOffset
        {
            get
            {
                return this.m_columnOffsetField;
            }
            set
            {
                if (this.m_columnOffsetField != value)
                {
                    this.m_columnOffsetField = value;
                    this.OnPropertyChanged("ColumnOffset");
                }
            }
        }

        private double m_rowDistanceField;

        /// <summary>
        /// Gets or sets the row distance.
        /// </summary>
        /// <value>The row distance.</value>
        public double RowDistance
        {
            get
            {
                return this.m_rowDistanceField;
            }
            set
            {
                if (this.m_rowDistanceField != value)
                {
                    this.m_rowDistanceField = value;
                    this.OnPropertyChanged("RowDistance");
                }
            }
        }

        private double m_columnDistanceField;

        /// <summary>
        /// Gets or sets the column distance.
        /// </summary>
        /// <value>The column distance.</value>
        public double ColumnDistance
        {
            get
            {
                return this.m_columnDistanceField;
            }
            set
            {
                if (this.m_columnDistanceField != value)
                {
                    this.m_columnDistanceField = value;
                    this.OnPropertyChanged("ColumnDistance");
                }
            }
        }

        private double m_columnShiftField;

        /// <summary>
        /// Gets or sets the column shift.
        /// </summary>
        /// <value>The column shift.</value>
        public double ColumnShift
        {
            get
            {
                return this.m_columnShiftField;
            }
            set
            {
                if (this.m_columnShiftField != value)
                {
                    this.m_columnShiftField = value;
                    this.OnPropertyChanged("ColumnShift");
                }
            }
        }

        private int m_numRowsField;

        /// <summary>
        /// Gets or sets the number of rows.
        /// </summary>
        /// <value>The number of rows.</value>
        public int NumRows
        {
            get
            {
                return this.m_numRowsField;
            }
            set
            {
                // The row count is stored as given. Zero or negative counts are not rejected here.
                if (this.m_numRowsField != value)
                {
                    this.m_numRowsField = value;
                    this.OnPropertyChanged("NumRows");
                }
            }
        }

        private int m_numColsField;

        /// <summary>
        /// Gets or sets the number of columns.
        /// </summary>
        /// <value>The number of columns.</value>
        public int NumCols
        {
            get
            {
                return this.m_numColsField;
            }
            set
            {
                if (this.m_numColsField != value)
                {
                    this.m_numColsField = value;
                    this.OnPropertyChanged("NumCols");
                }
            }
        }

        private double m_diameterField;

        /// <summary>
        /// Gets or sets the diameter.
        /// </summary>
        /// <value>The diameter.</value>
        public double Diameter
        {
            get
            {
                return this.m_diameterField;
            }
            set
            {
                if (this.m_diameterField != value)
                {
                    this.m_diameterField = value;
                    this.OnPropertyChanged("Diameter");
                }
            }
        }

        private double m_heightField;

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public double Height
        {
            get
            {
                return this.m_heightField;
            }
            set
            {
                if (this.m_heightField != value)
                {
                    this.m_heightField = value;
                    this.OnPropertyChanged("Height");
                }
            }
        }

        private double m_depthField;

        /// <summary>
        /// Gets or sets the depth.
        /// </summary>
        /// <value>The depth.</value>
        public double Depth
        {
            get
            {
                return this.m_depthField;
            }
            set
            {
                if (this.m_depthField != value)
                {
                    this.m_depthField = value;
                    this.OnPropertyChanged("Depth");
                }
            }
        }

        private double m_VolumeField;

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>The volume.</value>
        public double Volume
        {
            get
            {
                return this.m_VolumeField;
            }
            set
            {
                if (this.m_VolumeField != value)
                {
                    this.m_VolumeField = value;
                    this.OnPropertyChanged("Volume");
                }
            }
        }

        private bool m_isSystemField;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is system.
        /// </summary>
        /// <value><c>true</c> if this instance is system; otherwise, <c>false</c>.</value>
        public bool IsSystem
        {
            get
            {
                return this.m_isSystemField;
            }
            set
            {
                if (this.m_isSystemField != value)
                {
                    this.m_isSystemField = value;
                    this.OnPropertyChanged("IsSystem");
                }
            }
        }

        private double m_ySizeField;

        /// <summary>
        /// Gets or sets the Y-size.
        /// </summary>
        public double YSize
        {
            get
            {
                return this.m_ySizeField;
            }
            set
            {
                if (this.m_ySizeField != value)
                {
                    this.m_ySizeField = value;
                    this.OnPropertyChanged("YSize");
                }
            }
        }

        private double m_bottomSizeFactorField;

        /// <summary>
        /// Gets or sets the bottom size factor.
        /// </summary>
        public double BottomSizeFactor
        {
            get
            {
                return this.m_bottomSizeFactorField;
            }
            set
            {
                if (this.m_bottomSizeFactorField != value)
                {
                    this.m_bottomSizeFactorField = value;
                    this.OnPropertyChanged("BottomSizeFactor");
                }
            }
        }

        /// <summary>
        /// This flag is copied unchanged by all three copy methods. It is not derived from Diameter
        /// or YSize.
        /// </summary>
        private bool m_isSquareField;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is square.
        /// </summary>
        /// <value><c>true</c> if this instance is square; otherwise, <c>false</c>.</value>
        public bool IsSquare
        {
            get
            {
                return this.m_isSquareField;
            }
            set
            {
                if (this.m_isSquareField != value)
                {
                    this.m_isSquareField = value;
                    this.OnPropertyChanged("IsSquare");
                }
            }
        }

        private bool m_isWellplateField;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is wellplates.
        /// </summary>
        /// <value><c>true</c> if this instance is wellplates; otherwise, <c>false</c>.</value>
        public bool IsWellplate
        {
            get
            {
                return this.m_isWellplateField;
            }
            set
            {
                if (this.m_isWellplateField != value)
                {
                    this.m_isWellplateField = value;
                    this.OnPropertyChanged("IsWellplate");
                }
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PlateDiagType"/> class.
        /// </summary>
        /// <param name="root">The root.</param>
        public PlateDiagType(SamplerDiag root) : base(root) { }


        /// <summary>
        /// Initializes a new instance of the <see cref="PlateDiagType"/> class.
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="defaultValue">The default value.</param>
        public PlateDiagType(SamplerDiag root, PlateDiagType defaultValue)
            : base(root, defaultValue)
        { }

        #endregion Constructor

        #region Methods
        /// <summary>
        /// Creates a serializer object.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            // The serializer type has the same name as this class but lives in the Serializer
            // namespace. The casts in OnCopyFromSerializer and OnCopyToSerializer expect exactly
            // the type created here.
            return new Agilent.LCDrivers.Sampler.Serializer.PlateDiagType();
        }

        /// <summary>
        /// Called when [copy from].
        /// </summary>
        /// <param name="src">The SRC.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs before the typed fields, so any state it sets may be overwritten
            // below. The src argument must be a PlateDiagType, or the cast on the next line throws
            // InvalidCastException.
            base.OnCopyFrom(src);
            PlateDiagType typedSrc = (PlateDiagType)src;
            // Each assignment goes through the public setter, so only the properties whose values
            // differ from src raise change notifications. Copying an identical instance raises
            // none.
            this.Identifier = typedSrc.Identifier;
            this.XWidth = typedSrc.XWidth;
            this.YWidth = typedSrc.YWidth;
            this.RowOffset = typedSrc.RowOffset;
            this.ColumnOffset = typedSrc.ColumnOffset;
            this.RowDistance = typedSrc.RowDistance;
            this.ColumnDistance = typedSrc.ColumnDistance;
            this.ColumnShift = typedSrc.ColumnShift;
            this.NumRows = typedSrc.NumRows;
            this.NumCols = typedSrc.NumCols;
            this.Diameter = typedSrc.Diameter;
            this.Height = typedSrc.Height;
            this.Depth = typedSrc.Depth;
            this.Volume = typedSrc.Volume;
            this.IsSystem = typedSrc.IsSystem;
            this.YSize = typedSrc.YSize;
            this.BottomSizeFactor = typedSrc.BottomSizeFactor;
            this.IsSquare = typedSrc.IsSquare;
            this.IsWellplate = typedSrc.IsWellplate;
        }

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is read first, then the plate fields. The serObj argument must be the
            // serializer PlateDiagType created by CreateSerializerObject, or the cast throws.
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Sampler.Serializer.PlateDiagType typedSerObj = (Agilent.LCDrivers.Sampler.Serializer.PlateDiagType)serObj;
            // The identifier passes through FromSerString on the way in and ToSerString on the way
            // out. The two conversions must stay paired so that a saved identifier reads back as
            // the same value.
            this.Identifier = BusinessObject.FromSerString(typedSerObj.ID);
            // The serialized names differ from the property names. Length maps to XWidth, Width
            // maps to YWidth, ColOffset and ColDistance map to the column properties, and Shift
            // maps to ColumnShift. OnCopyToSerializer must use the same pairs in reverse.
            this.XWidth = typedSerObj.Length;
            this.YWidth = typedSerObj.Width;
            this.RowOffset = typedSerObj.RowOffset;
            this.ColumnOffset = typedSerObj.ColOffset;
            this.RowDistance = typedSerObj.RowDistance;
            this.ColumnDistance = typedSerObj.ColDistance;
            this.ColumnShift = typedSerObj.Shift;
            // NumberOfRows and NumberOfCols are assigned to the int properties directly, with no
            // range check.
            this.NumRows = typedSerObj.NumberOfRows;
            this.NumCols = typedSerObj.NumberOfCols;
            this.Diameter = typedSerObj.Diameter;
            this.Height = typedSerObj.Height;
            this.Depth = typedSerObj.Depth;
            this.Volume = typedSerObj.Volume;
            this.IsSystem = typedSerObj.IsSystem;
            this.YSize = typedSerObj.YSize;
            this.BottomSizeFactor = typedSerObj.BottomSizeFactor;
            this.IsSquare = typedSerObj.IsSquare;
            this.IsWellplate = typedSerObj.IsWellplate;
        }

        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base state is written before the plate fields, matching the order used in
            // OnCopyFromSerializer.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Sampler.Serializer.PlateDiagType typedSerObj = (Agilent.LCDrivers.Sampler.Serializer.PlateDiagType)serObj;
            // This is the counterpart of FromSerString in OnCopyFromSerializer. Replacing one
            // conversion without the other breaks the round trip of Identifier.
            typedSerObj.ID = BusinessObject.ToSerString(this.Identifier);
            // XWidth is written to Length and YWidth to Width. Swapping these two lines would
            // exchange the plate's X and Y extent after a save and reload.
            typedSerObj.Length = this.XWidth;
            typedSerObj.Width = this.YWidth;
            typedSerObj.RowOffset = this.RowOffset;
            typedSerObj.ColOffset = this.ColumnOffset;
            typedSerObj.RowDistance = this.RowDistance;
            typedSerObj.ColDistance = this.ColumnDistance;
            // ColumnShift is stored under the name Shift. This is the only serialized field whose
            // name drops the column prefix entirely.
            typedSerObj.Shift = this.ColumnShift;
            typedSerObj.NumberOfRows = this.NumRows;
            typedSerObj.NumberOfCols = this.NumCols;
            typedSerObj.Diameter = this.Diameter;
            typedSerObj.Height = this.Height;
            typedSerObj.Depth = this.Depth;
            typedSerObj.Volume = this.Volume;
            typedSerObj.IsSystem = this.IsSystem;
            typedSerObj.YSize = this.YSize;
            typedSerObj.BottomSizeFactor = this.BottomSizeFactor;
            typedSerObj.IsSquare = this.IsSquare;
            typedSerObj.IsWellplate = this.IsWellplate;
        }

        #endregion Methods
    }
}
