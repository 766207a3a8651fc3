/*
 * Represents a timetable entry that changes the left valve's position. The entry can step the
 * position up, step it down, move to a numbered position, or, for any other mode, show as
 * use-current-position. The mode and the position number are stored separately, and
 * PositionSpecified is derived from the mode. GetParameter builds the displayed text through
 * GetPositionText, which looks up names in the root method's left-valve position description list.
 * The copy overrides move mode and position between entries and serializer objects, converting the
 * enum with ValveHelper.MapEnum.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Bo = Agilent.LCDrivers.FlexCube.BusinessObjects;
using Res = Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    public sealed class ChangePositionValveLeft : TimeTableEntryBaseType, ITTChangePositionValve {

        #region Member variables

        private SwitchPositionEnum m_positionSwitchModeField;
        /// <summary>
        /// One-based index into the left valve's position descriptions. It is only used for display
        /// when the mode is PositionValueSpecified.
        /// </summary>
        private int m_positionField;

        #endregion // Member variables

        #region Constructors

        /// <summary>
        /// This constructor does not subscribe to ListChanged, so an entry built this way raises no
        /// Parameter notification when position names change.
        /// </summary>
        public ChangePositionValveLeft(FlexCubeMethod root, DataType type) : base(root, type) { }

        public ChangePositionValveLeft(FlexCubeMethod root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {
            // Keeps the displayed Parameter text current when the left valve's position names are
            // edited. The list's event holds a reference to this entry for as long as the list
            // lives.
            root.ValveLeft.PositionDescription.ListChanged += new ListChangedEventHandler(PositionDescription_ListChanged);
        }

        #endregion // Constructors

        #region Properties

	    public SwitchPositionEnum PositionSwitchMode {
            get { return this.m_positionSwitchModeField; }
            set {
                // Notification fires only on a real change, so assigning the same mode again is
                // silent.
                if ((this.m_positionSwitchModeField != value)) {
                    this.m_positionSwitchModeField = value;
                    this.OnPropertyChanged("PositionSwitchMode");
                }
            }
        }

	    public int Position {
            get { return this.m_positionField; }
            set {
                // Assigning an unchanged position raises no PropertyChanged.
                if ((this.m_positionField != value)) {
                    this.m_positionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// True only for PositionValueSpecified. It is written to the serializer so the position
        /// number is flagged as meaningful only in that mode.
        /// </summary>
        public bool PositionSpecified { get { return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; } }

        private string GetPositionText(SwitchPositionEnum switchMode, int position) {
            switch (switchMode) {
                case SwitchPositionEnum.IncreasePos: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos;
                case SwitchPositionEnum.DecreasePos: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos;
                case SwitchPositionEnum.PositionValueSpecified:
                    // Falls back to the no-name text when the number has no matching description.
                    string ret = Res.FlexCubeMethodResources.String_NoName;
                    // Positions are one-based. With 4 descriptions, position 3 reads entry [2],
                    // while 0 or 5 keep the no-name text.
                    if (position > 0  && position <= this.Root.ValveLeft.PositionDescription.Count) {
                        ret = this.Root.ValveLeft.PositionDescription[position - 1].PositionNameAndDescription;
                    }
                    return ret;
                default: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            }
        }

        /// <summary>
        /// Hides the base Root with a typed view of the same object and keeps it out of limit
        /// checks and reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeMethod Root { get { return (FlexCubeMethod)base.Root; } }

        #endregion // Properties

        #region Event handlers

        void PositionDescription_ListChanged(object sender, ListChangedEventArgs e) {
            OnPropertyChanged("Parameter");
        }

        #endregion // Event handlers

        #region Overrides

        protected override object CreateSerializerObject() {
            return new LCDrivers.FlexCube.Serializer.ChangePositionValveLeft();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            // The cast throws if src is a different entry type, such as the right-valve variant.
            ChangePositionValveLeft x = (ChangePositionValveLeft)src;
            PositionSwitchMode = x.PositionSwitchMode;
            Position = x.Position;
        }

        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.FlexCube.Serializer.ChangePositionValveLeft x = (LCDrivers.FlexCube.Serializer.ChangePositionValveLeft)serObj;
            PositionSwitchMode = ValveHelper.MapEnum(x.PositionSwitchMode);
            Position = FromSerInt(x.Position);
        }

        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.FlexCube.Serializer.ChangePositionValveLeft x = (LCDrivers.FlexCube.Serializer.ChangePositionValveLeft)serObj;
            x.PositionSwitchMode = ValveHelper.MapEnum(PositionSwitchMode);
            x.PositionSpecified = PositionSpecified;
            // The number is written in every mode, and PositionSpecified above tells the reader
            // whether it applies.
            x.Position = Position;
        }

        protected override string GetParameter() {
            // The text depends on both fields and on the valve's description list, which is why
            // list changes raise Parameter.
            return GetPositionText(PositionSwitchMode, Position);
        }
        #endregion // Overrides
    }
}
