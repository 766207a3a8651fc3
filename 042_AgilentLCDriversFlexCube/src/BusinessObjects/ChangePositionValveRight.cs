/*
 * Represents a timetable entry that changes the right valve's position; it mirrors
 * ChangePositionValveLeft but reads the root method's ValveRight. The entry can step the position
 * up, step it down, target a numbered position, or, for any other mode, display as
 * use-current-position. PositionSpecified follows from the mode and is emitted with the serialized
 * position. The displayed Parameter text is rebuilt from ValveRight's position description list,
 * and the full constructor subscribes to that list's changes. The copy overrides transfer mode and
 * position, mapping the enum via ValveHelper.MapEnum.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Bo = Agilent.LCDrivers.FlexCube.BusinessObjects;
using Res = Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    public sealed class ChangePositionValveRight : TimeTableEntryBaseType, ITTChangePositionValve {

        #region Member variables

        private SwitchPositionEnum m_positionSwitchModeField;
        /// <summary>
        /// One-based index into ValveRight.PositionDescription, meaningful for display only when
        /// the mode is PositionValueSpecified.
        /// </summary>
        private int m_positionField;

        #endregion // Member variables

        #region Constructors

        /// <summary>
        /// Entries built with this constructor do not listen for position description changes.
        /// </summary>
        public ChangePositionValveRight(FlexCubeMethod root, DataType type) : base(root, type) { }

        public ChangePositionValveRight(FlexCubeMethod root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {
            // Re-raises Parameter whenever ValveRight's position list changes, so shown names stay
            // in step. The list's event keeps this entry referenced while the list lives.
            root.ValveRight.PositionDescription.ListChanged += new ListChangedEventHandler(PositionDescription_ListChanged);
        }

        #endregion // Constructors

        #region Properties

        public SwitchPositionEnum PositionSwitchMode {
            get { return this.m_positionSwitchModeField; }
            set {
                // Raises PropertyChanged only when the mode actually changes.
                if ((this.m_positionSwitchModeField != value)) {
                    this.m_positionSwitchModeField = value;
                    this.OnPropertyChanged("PositionSwitchMode");
                }
            }
        }

	    public int Position {
            get { return this.m_positionField; }
            set {
                // Setting the same number again raises no notification.
                if ((this.m_positionField != value)) {
                    this.m_positionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Derived from the mode and stored with no field of its own; it is true only for
        /// PositionValueSpecified.
        /// </summary>
        public bool PositionSpecified { get { return PositionSwitchMode == SwitchPositionEnum.PositionValueSpecified; } }

        private string GetPositionText(SwitchPositionEnum switchMode, int position) {
            switch (switchMode) {
                case SwitchPositionEnum.IncreasePos: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos;
                case SwitchPositionEnum.DecreasePos: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos;
                case SwitchPositionEnum.PositionValueSpecified:
                    // The no-name text is used when the number falls outside the description list.
                    string ret = Res.FlexCubeMethodResources.String_NoName;
                    // Example: with 2 right-valve descriptions, position 1 shows entry [0], while
                    // position 3 or any value up to 0 shows the no-name text.
                    if (position > 0  && position <= this.Root.ValveRight.PositionDescription.Count) {
                        ret = this.Root.ValveRight.PositionDescription[position - 1].PositionNameAndDescription;
                    }
                    return ret;
                default: return Res.FlexCubeMethodResources.Enum_SwitchPositionEnum_UseCurrentPos;
            }
        }

        /// <summary>
        /// Typed access to the owning FlexCubeMethod, excluded from limit checking and reports.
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
            return new LCDrivers.FlexCube.Serializer.ChangePositionValveRight();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            // The cast throws unless src is a ChangePositionValveRight.
            ChangePositionValveRight x = (ChangePositionValveRight)src;
            PositionSwitchMode = x.PositionSwitchMode;
            Position = x.Position;
        }

        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.FlexCube.Serializer.ChangePositionValveRight x = (LCDrivers.FlexCube.Serializer.ChangePositionValveRight)serObj;
            PositionSwitchMode = ValveHelper.MapEnum(x.PositionSwitchMode);
            Position = FromSerInt(x.Position);
        }

        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.FlexCube.Serializer.ChangePositionValveRight x = (LCDrivers.FlexCube.Serializer.ChangePositionValveRight)serObj;
            x.PositionSwitchMode = ValveHelper.MapEnum(PositionSwitchMode);
            x.PositionSpecified = PositionSpecified;
            // Position is always written; the PositionSpecified flag set just before tells whether
            // it is used.
            x.Position = Position;
        }

        protected override string GetParameter() {
            return GetPositionText(PositionSwitchMode, Position);
        }
        #endregion // Overrides
    }
}
