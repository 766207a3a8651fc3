/*
 * Defines tray location business objects. The first is an XY location made of tray, unit, row and
 * column. The second is a tray location that holds both a vial and an XY location and picks
 * between them by numbering. The third is a tray unit position with placement, size, rotation,
 * alignment and an optional unit definition. Each class raises a change notification only when a
 * value actually changes, and copies itself from another instance or to and from a matching
 * Serializer type through base-class hooks. Paired switch maps translate enum values between the
 * business and Serializer forms, sending any unmatched value to a default member. Row and column
 * ordering and stepping are handed to one of four shared scheme objects chosen by TraySchemeType.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    #region XYLocationType classes

    /// <summary>
    /// Specification of XY location in a tray.
    /// </summary>
    public sealed class XYLocationType : BusinessObject, IXYLocation
    {
        #region Member variables

        /// <summary>
        /// Backing fields for the four coordinates. They start at zero and, in this class, are
        /// written only through the property setters, so every change passes through the
        /// notification check.
        /// </summary>
        private int trayField;
        private int unitField;
        private int rowField;
        private int columnField;

        #endregion

        #region Schemes

        /// <summary>
        /// Each scheme type gets one instance here, shared by every XYLocationType and every caller
        /// of GetSchemeObj. The undefined scheme is the fallback for any TraySchemeType value that
        /// has no case of its own.
        /// </summary>
        private static readonly SchemeUndef m_SchemeUndef = new SchemeUndef();
        private static readonly SchemeLeftRight m_SchemeLeftRight = new SchemeLeftRight();
        private static readonly SchemeLeftRightMeander m_SchemeMeander = new SchemeLeftRightMeander();
        private static readonly SchemeTopDown m_SchemeTopDown = new SchemeTopDown();

        #endregion

        #region Properties

        public int Tray
        {
            get { return trayField; }
            // The setter assigns and notifies only when the value differs, so writing the same
            // tray number again raises nothing. Unit, Row and Column follow the same pattern.
            set
            {
                if (trayField != value)
                {
                    trayField = value;
                    OnPropertyChanged("Tray");
                }
            }
        }

        public int Unit
        {
            get { return unitField; }
            set
            {
                if (unitField != value)
                {
                    unitField = value;
                    OnPropertyChanged("Unit");
                }
            }
        }

        public int Row
        {
            get { return rowField; }
            set
            {
                if (rowField != value)
                {
                    rowField = value;
                    OnPropertyChanged("Row");
                }
            }
        }

        public int Column
        {
            get { return columnField; }
            set
            {
                if (columnField != value)
                {
                    columnField = value;
                    OnPropertyChanged("Column");
                }
            }
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// LeftRight, Meander and TopDown each map to their own shared object. Any other value,
        /// including one without a named member, gets the undefined scheme instead of an exception.
        /// </summary>
        public static IScheme GetSchemeObj(TraySchemeType scheme)
        {
            switch (scheme)
            {
                case TraySchemeType.LeftRight:
                    return m_SchemeLeftRight;

                case TraySchemeType.Meander:
                    return m_SchemeMeander;

                case TraySchemeType.TopDown:
                    return m_SchemeTopDown;

                default:
                    return m_SchemeUndef;
            }
        }

        /// <summary>
        /// Returns -1 or +1 as soon as tray and then unit differ, and hands row and column to the
        /// scheme only when both are equal. For example, tray 1 unit 5 sorts before tray 2 unit 1
        /// whatever their rows and columns are. locationB must not be null unless it is this same
        /// instance, since its properties are read directly.
        /// </summary>
        public int CompareWith(XYLocationType locationB, TraySchemeType scheme)
        {
            // Comparing an instance with itself returns 0 without consulting the scheme.
            if (object.ReferenceEquals(this, locationB))
                return 0;

            if (Tray < locationB.Tray)
                return -1;
            if (Tray > locationB.Tray)
                return +1;

            if (Unit < locationB.Unit)
                return -1;
            if (Unit > locationB.Unit)
                return +1;

            // In this last step the result's sign and range are whatever the scheme's
            // CompareLocation returns.
            return GetSchemeObj(scheme).CompareLocation(Row, Column, locationB.Row, locationB.Column);
        }

        /// <summary>
        /// Walks diff steps from the current row and column using the scheme's step methods; Tray
        /// and Unit are never changed. On return diff holds the steps that could not be taken. For
        /// example, diff 5 with only 3 successful increases leaves 2, and diff -4 with one
        /// successful decrease leaves -3. A fully completed walk leaves 0.
        /// </summary>
        public void AddToUnitPosition(ref int diff, int maxRow, int maxCol, TraySchemeType scheme)
        {
            IScheme schemeObj = GetSchemeObj(scheme);

            // Working on local copies means each property is assigned once at the end, raising at
            // most one notification each instead of one per step.
            int row = Row;
            int col = Column;

            // Zero takes this branch but the loop never runs, so row and column are written back
            // unchanged and raise no notification.
            if (diff >= 0)
            {
                while (diff > 0)
                {
                    // A false return stops the walk before diff is decremented, so the failed step
                    // still counts in the remainder passed back to the caller.
                    if (!schemeObj.IncreaseLocation(ref row, ref col, maxRow, maxCol))
                        break;

                    --diff;
                }
            }
            else
            {
                while (diff < 0)
                {
                    if (!schemeObj.DecreaseLocation(ref row, ref col, maxRow, maxCol))
                        break;

                    ++diff;
                }
            }

            // Written back even after an early stop, so the location reflects the steps that did
            // succeed.
            Row = row;
            Column = col;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Supplies the Serializer counterpart that OnCopyToSerializer fills in.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.XYLocationType();
        }

        /// <summary>
        /// Copies through the setters so each changed coordinate raises its notification. src must
        /// be an XYLocationType, otherwise the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Tray = ((XYLocationType)src).Tray;
            Unit = ((XYLocationType)src).Unit;
            Row = ((XYLocationType)src).Row;
            Column = ((XYLocationType)src).Column;
        }

        /// <summary>
        /// serObj must be a Serializer.XYLocationType; its values are taken without any range
        /// check.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Tray = ((Serializer.XYLocationType)serObj).Tray;
            Unit = ((Serializer.XYLocationType)serObj).Unit;
            Row = ((Serializer.XYLocationType)serObj).Row;
            Column = ((Serializer.XYLocationType)serObj).Column;
        }

        /// <summary>
        /// Base data is written first, then the four coordinates are set on the Serializer object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.XYLocationType)serObj).Tray = Tray;
            ((Serializer.XYLocationType)serObj).Unit = Unit;
            ((Serializer.XYLocationType)serObj).Row = Row;
            ((Serializer.XYLocationType)serObj).Column = Column;
        }

        #endregion
    }
    #endregion

    #region TrayLocationType classes

    /// <summary>
    /// Specification of a location in a XY or vial based tray.
    /// </summary>
    public sealed class TrayLocationType : BusinessObject, ITrayLocation
    {
        /// <summary>
        /// Chooses which nested location is in use. Vial and XY always both exist, but only the one
        /// matching Numbering is reported as specified.
        /// </summary>
        private TrayNumberingType numberingField;

        /// <summary>
        /// The nested objects are created with the instance and never replaced, so a held reference
        /// to Vial or XY keeps seeing current data. New content arrives through CopyFrom and
        /// FromSerializer.
        /// </summary>
        private VialLocationType vialField = new VialLocationType();

        private XYLocationType xyField = new XYLocationType();

        private int moduleIdxField;

        /// <summary>
        /// Registers both nested objects with the base class during construction, before any copy
        /// or serialization can run.
        /// </summary>
        public TrayLocationType() : base()
        {
            RegisterNestedObject(vialField);
            RegisterNestedObject(xyField);
        }

        public TrayNumberingType Numbering
        {
            get { return numberingField; }
            set
            {
                // The value comparison means a notification fires only on an actual change;
                // ModuleIdx uses the same check.
                if (!numberingField.Equals(value))
                {
                    numberingField = value;
                    OnPropertyChanged("Numbering");
                }
            }
        }

        public int ModuleIdx
        {
            get { return moduleIdxField; }

            set
            {
                if (!moduleIdxField.Equals(value))
                {
                    moduleIdxField = value;
                    OnPropertyChanged("ModuleIdx");
                }
            }
        }

        public VialLocationType Vial
        {
            get { return vialField; }
        }
        /// <summary>
        /// These explicit interface members return the same instances as the public Vial and XY
        /// properties.
        /// </summary>
        IVialLocation ITrayLocation.Vial
        {
            get { return Vial; }
        }

        /// <summary>
        /// Computed from Numbering with no field of its own. With Undef, both VialSpecified and
        /// XYSpecified are false.
        /// </summary>
        public bool VialSpecified
        {
            get { return (Numbering == TrayNumberingType.Vial); }
        }

        public XYLocationType XY
        {
            get { return xyField; }
        }
        IXYLocation ITrayLocation.XY
        {
            get { return XY; }
        }

        public bool XYSpecified
        {
            get { return (Numbering == TrayNumberingType.XY); }
        }

        #region Event handling

        /// <summary>
        /// VialSpecified and XYSpecified have no setters, so a Numbering change also raises
        /// notifications for both. The nested calls pass other names, so they pass through this
        /// override once more without recursing further.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Numbering")
            {
                OnPropertyChanged("VialSpecified");
                OnPropertyChanged("XYSpecified");
            }
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Anything other than XY or Vial becomes Undef. The overload below maps back with the same
        /// fallback, so XY, Vial and Undef all round-trip unchanged.
        /// </summary>
        private TrayNumberingType MapNumbering(Serializer.TrayNumberingType src)
        {
            switch (src)
            {
                case Serializer.TrayNumberingType.XY:
                    return TrayNumberingType.XY;

                case Serializer.TrayNumberingType.Vial:
                    return TrayNumberingType.Vial;

                default:
                    return TrayNumberingType.Undef;
            }
        }
        private Serializer.TrayNumberingType MapNumbering(TrayNumberingType src)
        {
            switch (src)
            {
                case TrayNumberingType.XY:
                    return Serializer.TrayNumberingType.XY;

                case TrayNumberingType.Vial:
                    return Serializer.TrayNumberingType.Vial;

                default:
                    return Serializer.TrayNumberingType.Undef;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.TrayLocationType();
        }

        /// <summary>
        /// Both nested locations are copied in full whichever one Numbering selects. src must be a
        /// TrayLocationType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            Numbering = ((TrayLocationType)src).Numbering;
            ModuleIdx = ((TrayLocationType)src).ModuleIdx;
            Vial.CopyFrom(((TrayLocationType)src).Vial);
            XY.CopyFrom(((TrayLocationType)src).XY);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Numbering is set before the nested content, so the VialSpecified and XYSpecified
            // notifications fire before Vial and XY are refreshed.
            Numbering = MapNumbering(((Serializer.TrayLocationType)serObj).Numbering);
            ModuleIdx = ((Serializer.TrayLocationType)serObj).ModuleIdx;

            // A null nested element leaves the existing Vial or XY content as it was. Data holding
            // only one of them therefore keeps the other from before.
            if (((Serializer.TrayLocationType)serObj).Vial != null)
                Vial.FromSerializer(((Serializer.TrayLocationType)serObj).Vial);
            if (((Serializer.TrayLocationType)serObj).XY != null)
                XY.FromSerializer(((Serializer.TrayLocationType)serObj).XY);
        }

        /// <summary>
        /// Each nested location goes to ToSerObject with its own Specified flag, both driven by
        /// Numbering. At most one flag is true, and with Undef both are false.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.TrayLocationType)serObj).Numbering = MapNumbering(Numbering);
            ((Serializer.TrayLocationType)serObj).ModuleIdx = ModuleIdx;
            ((Serializer.TrayLocationType)serObj).Vial = ToSerObject<Serializer.VialLocationType>(Vial, VialSpecified);
            ((Serializer.TrayLocationType)serObj).XY = ToSerObject<Serializer.XYLocationType>(XY, XYSpecified);
        }

        #endregion
    }
    #endregion

    #region TrayUnitPositionType classes

    /// <summary>
    /// Specification of the position of a tray unit container on the tray top.
    /// </summary>
    public sealed class TrayUnitPositionType : BusinessObject, ITrayUnitPosition
    {
        #region Member variables

        private int m_unitNumberField;
        private string m_unitIdentifierField = string.Empty;
        private RotationEnum m_rotationField;
        private AlignmentEnum m_alignField;
        private double m_xPosField;
        private double m_yPosField;
        /// <summary>
        /// XPos/YPos and XPosition/YPosition are separate fields with separate properties; nothing
        /// in this class derives one pair from the other.
        /// </summary>
        private double m_xPositionField;
        private double m_yPositionField;
        private double m_xSizeField;
        private double m_ySizeField;
        private bool m_isRemoveableField;
        /// <summary>
        /// The definition object is created and registered once and never replaced. The separate
        /// Specified flag, starting false, records whether its content counts.
        /// </summary>
        private TrayUnitDefinitionType m_trayUnitDefinitionField = new TrayUnitDefinitionType();
        private bool m_trayUnitDefinitionSpecified;

        #endregion

        #region C'tor/D'tor

        public TrayUnitPositionType() : base()
        {
            RegisterNestedObject(m_trayUnitDefinitionField);
        }

        #endregion

        #region Properties

        public int UnitNumber
        {
            get { return m_unitNumberField; }
            set
            {
                // UnitNumber, Rotation, Align and IsRemoveable all notify only when the new value
                // differs.
                if (!m_unitNumberField.Equals(value))
                {
                    m_unitNumberField = value;
                    OnPropertyChanged("UnitNumber");
                }
            }
        }

        public string UnitIdentifier
        {
            get { return m_unitIdentifierField; }
            set
            {
                // Strings compare by value. Null is accepted and differs from the initial empty
                // string, so assigning null raises a notification.
                if (m_unitIdentifierField != value)
                {
                    m_unitIdentifierField = value;
                    OnPropertyChanged("UnitIdentifier");
                }
            }
        }

        public RotationEnum Rotation
        {
            get { return m_rotationField; }
            set
            {
                if (!m_rotationField.Equals(value))
                {
                    m_rotationField = value;
                    OnPropertyChanged("Rotation");
                }
            }
        }

        public AlignmentEnum Align
        {
            get { return m_alignField; }
            set
            {
                if (!m_alignField.Equals(value))
                {
                    m_alignField = value;
                    OnPropertyChanged("Align");
                }
            }
        }

        public double XPos
        {
            get { return m_xPosField; }
            set
            {
                // Doubles compare exactly here, so even a tiny difference counts as a change and
                // raises a notification; the other position and size setters behave the same.
                if (m_xPosField != value)
                {
                    m_xPosField = value;
                    OnPropertyChanged("XPos");
                }
            }
        }

        public double YPos
        {
            get { return m_yPosField; }
            set
            {
                if (m_yPosField != value)
                {
                    m_yPosField = value;
                    OnPropertyChanged("YPos");
                }
            }
        }

        public double XPosition
        {
            get { return m_xPositionField; }
            set
            {
                if (m_xPositionField != value)
                {
                    m_xPositionField = value;
                    OnPropertyChanged("XPosition");
                }
            }
        }

        public double YPosition
        {
            get { return m_yPositionField; }
            set
            {
                if (m_yPositionField != value)
                {
                    m_yPositionField = value;
                    OnPropertyChanged("YPosition");
                }
            }
        }

        public double XSize
        {
            get { return m_xSizeField; }
            set
            {
                if (m_xSizeField != value)
                {
                    m_xSizeField = value;
                    OnPropertyChanged("XSize");
                }
            }
        }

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

        public bool IsRemoveable
        {
            get { return m_isRemoveableField; }
            set
            {
                if (!m_isRemoveableField.Equals(value))
                {
                    m_isRemoveableField = value;
                    OnPropertyChanged("IsRemoveable");
                }
            }
        }

        public TrayUnitDefinitionType TrayUnitDefinition
        {
            get { return m_trayUnitDefinitionField; }
        }

        public bool TrayUnitDefinitionSpecified
        {
            // Editing TrayUnitDefinition content does not change this flag. It is set by the
            // caller, by Update, or by the copy and deserialize paths below.
            get { return m_trayUnitDefinitionSpecified; }
            set
            {
                if (!m_trayUnitDefinitionSpecified.Equals(value))
                {
                    m_trayUnitDefinitionSpecified = value;
                    OnPropertyChanged("TrayUnitDefinitionSpecified");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Force setting of TrayUnitDefinitionSpecified property after all changes are done on the tray unit definition
        /// </summary>
        public void Update()
        {
            // Setting true when already true raises nothing, so repeated calls have no further
            // effect.
            TrayUnitDefinitionSpecified = true;
        }

        #endregion

        #region Backward compatibility support

        /// <summary>
        /// Integer view of Align: FrontLeft reads as 1, FrontRight as 2, BackLeft as 3, BackRight
        /// as 4, and any unnamed Align value also as 1. The setter sends every value other than 2,
        /// 3 or 4 to FrontLeft, so writing 7 reads back 1. Writes go through Align and raise its
        /// notification, not one for AlignmentValue.
        /// </summary>
        [NoLimitCheck(true)]
        public int AlignmentValue
        {
            get
            {
                switch (Align)
                {
                    case AlignmentEnum.FrontRight:
                        return 2;
                    case AlignmentEnum.BackLeft:
                        return 3;
                    case AlignmentEnum.BackRight:
                        return 4;
                    default:
                        return 1;
                }
            }
            set
            {
                switch (value)
                {
                    case 2:
                        Align = AlignmentEnum.FrontRight;
                        break;
                    case 3:
                        Align = AlignmentEnum.BackLeft;
                        break;
                    case 4:
                        Align = AlignmentEnum.BackRight;
                        break;
                    default:
                        Align = AlignmentEnum.FrontLeft;
                        break;
                }
            }
        }

        /// <summary>
        /// Same scheme for Rotation: Item0 reads as 1, Item90 as 2, Item180 as 3, Item270 as 4. The
        /// setter turns any other number into Item0, so writing 9 reads back 1. Changes raise the
        /// Rotation notification only.
        /// </summary>
        [NoLimitCheck(true)]
        public int RotationValue
        {
            get
            {
                switch (Rotation)
                {
                    case RotationEnum.Item90:
                        return 2;
                    case RotationEnum.Item180:
                        return 3;
                    case RotationEnum.Item270:
                        return 4;
                    default:
                        return 1;
                }
            }
            set
            {
                switch (value)
                {
                    case 2:
                        Rotation = RotationEnum.Item90;
                        break;
                    case 3:
                        Rotation = RotationEnum.Item180;
                        break;
                    case 4:
                        Rotation = RotationEnum.Item270;
                        break;
                    default:
                        Rotation = RotationEnum.Item0;
                        break;
                }
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Matches members by name. Any unmatched value falls to Item0 in both directions, the same
        /// value the RotationValue setter uses as its default.
        /// </summary>
        private RotationEnum MapRotation(Serializer.RotationEnum src)
        {
            switch (src)
            {
                case Serializer.RotationEnum.Item90:
                    return RotationEnum.Item90;
                case Serializer.RotationEnum.Item180:
                    return RotationEnum.Item180;
                case Serializer.RotationEnum.Item270:
                    return RotationEnum.Item270;
                default:
                    return RotationEnum.Item0;
            }
        }

        private Serializer.RotationEnum MapRotation(RotationEnum src)
        {
            switch (src)
            {
                case RotationEnum.Item90:
                    return Serializer.RotationEnum.Item90;
                case RotationEnum.Item180:
                    return Serializer.RotationEnum.Item180;
                case RotationEnum.Item270:
                    return Serializer.RotationEnum.Item270;
                default:
                    return Serializer.RotationEnum.Item0;
            }
        }

        /// <summary>
        /// Unmatched values fall to FrontLeft in both directions, which is also the AlignmentValue
        /// default.
        /// </summary>
        private AlignmentEnum MapAlignment(Serializer.AlignmentEnum src)
        {
            switch (src)
            {
                case Serializer.AlignmentEnum.FrontRight:
                    return AlignmentEnum.FrontRight;
                case Serializer.AlignmentEnum.BackLeft:
                    return AlignmentEnum.BackLeft;
                case Serializer.AlignmentEnum.BackRight:
                    return AlignmentEnum.BackRight;
                default:
                    return AlignmentEnum.FrontLeft;
            }
        }

        private Serializer.AlignmentEnum MapAlignment(AlignmentEnum src)
        {
            switch (src)
            {
                case AlignmentEnum.FrontRight:
                    return Serializer.AlignmentEnum.FrontRight;
                case AlignmentEnum.BackLeft:
                    return Serializer.AlignmentEnum.BackLeft;
                case AlignmentEnum.BackRight:
                    return Serializer.AlignmentEnum.BackRight;
                default:
                    return Serializer.AlignmentEnum.FrontLeft;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.TrayUnitPositionType();
        }

        /// <summary>
        /// The flag is copied before the definition, and the definition content only when the
        /// source flag is set. With a false source flag, the local definition keeps its old content
        /// while its flag turns false. src must be a TrayUnitPositionType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            UnitNumber = ((TrayUnitPositionType)src).UnitNumber;
            UnitIdentifier = ((TrayUnitPositionType)src).UnitIdentifier;
            Rotation = ((TrayUnitPositionType)src).Rotation;
            Align = ((TrayUnitPositionType)src).Align;
            XPos = ((TrayUnitPositionType)src).XPos;
            YPos = ((TrayUnitPositionType)src).YPos;
            XPosition = ((TrayUnitPositionType)src).XPosition;
            YPosition = ((TrayUnitPositionType)src).YPosition;
            XSize = ((TrayUnitPositionType)src).XSize;
            YSize = ((TrayUnitPositionType)src).YSize;
            IsRemoveable = ((TrayUnitPositionType)src).IsRemoveable;
            TrayUnitDefinitionSpecified = ((TrayUnitPositionType)src).TrayUnitDefinitionSpecified;
            if (((TrayUnitPositionType)src).TrayUnitDefinitionSpecified)
                TrayUnitDefinition.CopyFrom(((TrayUnitPositionType)src).TrayUnitDefinition);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            UnitNumber = ((Serializer.TrayUnitPositionType)serObj).UnitNumber;
            // Taken as is, so a null from the serializer object replaces the empty-string default.
            UnitIdentifier = ((Serializer.TrayUnitPositionType)serObj).UnitIdentifier;
            Rotation = MapRotation(((Serializer.TrayUnitPositionType)serObj).Rotation);
            Align = MapAlignment(((Serializer.TrayUnitPositionType)serObj).Align);
            XPos = ((Serializer.TrayUnitPositionType)serObj).XPos;
            YPos = ((Serializer.TrayUnitPositionType)serObj).YPos;
            XPosition = ((Serializer.TrayUnitPositionType)serObj).XPosition;
            YPosition = ((Serializer.TrayUnitPositionType)serObj).YPosition;
            XSize = ((Serializer.TrayUnitPositionType)serObj).XSize;
            YSize = ((Serializer.TrayUnitPositionType)serObj).YSize;
            IsRemoveable = ((Serializer.TrayUnitPositionType)serObj).IsRemoveable;
            // A present definition is loaded and sets the flag to true. When it is absent, neither
            // the definition nor the flag is touched, so a flag set earlier stays true.
            if (((Serializer.TrayUnitPositionType)serObj).TrayUnitDefinition != null)
            {
                FromSerObject(TrayUnitDefinition, ((Serializer.TrayUnitPositionType)serObj).TrayUnitDefinition);
                TrayUnitDefinitionSpecified = true;
            }
        }

        /// <summary>
        /// The definition is passed with TrayUnitDefinitionSpecified, so the flag decides what
        /// ToSerObject receives, whether or not the definition's content was edited.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.TrayUnitPositionType)serObj).UnitNumber = UnitNumber;
            ((Serializer.TrayUnitPositionType)serObj).UnitIdentifier = UnitIdentifier;
            ((Serializer.TrayUnitPositionType)serObj).Rotation = MapRotation(Rotation);
            ((Serializer.TrayUnitPositionType)serObj).Align = MapAlignment(Align);
            ((Serializer.TrayUnitPositionType)serObj).XPos = XPos;
            ((Serializer.TrayUnitPositionType)serObj).YPos = YPos;
            ((Serializer.TrayUnitPositionType)serObj).XPosition = XPosition;
            ((Serializer.TrayUnitPositionType)serObj).YPosition = YPosition;
            ((Serializer.TrayUnitPositionType)serObj).XSize = XSize;
            ((Serializer.TrayUnitPositionType)serObj).YSize = YSize;
            ((Serializer.TrayUnitPositionType)serObj).IsRemoveable = IsRemoveable;
            ((Serializer.TrayUnitPositionType)serObj).TrayUnitDefinition = ToSerObject<Serializer.TrayUnitDefinitionType>(TrayUnitDefinition, TrayUnitDefinitionSpecified);
        }

        #endregion
    }
    #endregion

    #region TrayType conversion helper
    /// <summary>
    /// Converts tray types member by member between two enums with matching names. Each direction
    /// has the same sixteen cases, and everything else, including NoTray itself, maps to NoTray.
    /// </summary>
    public static class TrayTypeHelper
    {
        public static TrayType MapTrayType(Serializer.TrayType src)
        {
            switch (src)
            {
                case Serializer.TrayType.Item100Vials:
                    return TrayType.Item100Vials;
                case Serializer.TrayType.Item40Vials:
                    return TrayType.Item40Vials;
                case Serializer.TrayType.Item15Vials:
                    return TrayType.Item15Vials;
                case Serializer.TrayType.Item2WellsPlus10Vials:
                    return TrayType.Item2WellsPlus10Vials;
                case Serializer.TrayType.Item4Wells:
                    return TrayType.Item4Wells;
                case Serializer.TrayType.Item2WellsPlus10Funnels:
                    return TrayType.Item2WellsPlus10Funnels;
                case Serializer.TrayType.Item215Tubes:
                    return TrayType.Item215Tubes;
                case Serializer.TrayType.Item126Tubes:
                    return TrayType.Item126Tubes;
                case Serializer.TrayType.Item60Tubes:
                    return TrayType.Item60Tubes;
                case Serializer.TrayType.Item40Tubes:
                    return TrayType.Item40Tubes;
                case Serializer.TrayType.Custom:
                    return TrayType.Custom;
                case Serializer.TrayType.AutomationInterface:
                    return TrayType.AutomationInterface;
                case Serializer.TrayType.Item2WellsLowPlus10Vials:
                    return TrayType.Item2WellsLowPlus10Vials;
                case Serializer.TrayType.Item20Funnels:
                    return TrayType.Item20Funnels;
                case Serializer.TrayType.Item40Funnels:
                    return TrayType.Item40Funnels;
                case Serializer.TrayType.Item20VialsExt:
                    return TrayType.Item20VialsExt;
                default:
                    return TrayType.NoTray;
            }
        }
        /// <summary>
        /// Mirror of the map above. A member added to either enum without a case here becomes
        /// NoTray on conversion.
        /// </summary>
        public static Serializer.TrayType MapTrayType(TrayType src)
        {
            switch (src)
            {
                case TrayType.Item100Vials:
                    return Serializer.TrayType.Item100Vials;
                case TrayType.Item40Vials:
                    return Serializer.TrayType.Item40Vials;
                case TrayType.Item15Vials:
                    return Serializer.TrayType.Item15Vials;
                case TrayType.Item2WellsPlus10Vials:
                    return Serializer.TrayType.Item2WellsPlus10Vials;
                case TrayType.Item4Wells:
                    return Serializer.TrayType.Item4Wells;
                case TrayType.Item2WellsPlus10Funnels:
                    return Serializer.TrayType.Item2WellsPlus10Funnels;
                case TrayType.Item215Tubes:
                    return Serializer.TrayType.Item215Tubes;
                case TrayType.Item126Tubes:
                    return Serializer.TrayType.Item126Tubes;
                case TrayType.Item60Tubes:
                    return Serializer.TrayType.Item60Tubes;
                case TrayType.Item40Tubes:
                    return Serializer.TrayType.Item40Tubes;
                case TrayType.Custom:
                    return Serializer.TrayType.Custom;
                case TrayType.AutomationInterface:
                    return Serializer.TrayType.AutomationInterface;
                case TrayType.Item2WellsLowPlus10Vials:
                    return Serializer.TrayType.Item2WellsLowPlus10Vials;
                case TrayType.Item20Funnels:
                    return Serializer.TrayType.Item20Funnels;
                case TrayType.Item40Funnels:
                    return Serializer.TrayType.Item40Funnels;
                case TrayType.Item20VialsExt:
                    return Serializer.TrayType.Item20VialsExt;
                default:
                    return Serializer.TrayType.NoTray;
            }
        }

    }
    #endregion

}
