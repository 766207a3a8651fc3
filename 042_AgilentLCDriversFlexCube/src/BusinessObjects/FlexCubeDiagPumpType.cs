/*
 * Models a pump's diagnostic data: a flow value plus a nested lock state part. Flow itself raises
 * change events, while the display value, format string, input mask and unit properties all
 * delegate to a FlowDisplayValueHelper. The copy methods move Flow by value and fill the lock
 * state in place. The serializer methods move Flow through FromSerDouble and convert the lock
 * state with the FromSerObject and ToSerObject helpers.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeDiagPumpType : DiagPart, IFlexCubeDiagPumpType
    {
        private FlexCubeDiagLockStateType m_lockStateField;
        /// <summary>
        /// Supplies the display value, format, mask and unit for Flow. It is readonly, so the
        /// reference never changes after construction.
        /// </summary>
        private readonly FlowDisplayValueHelper m_flowHelper;
        private double m_flowField;

        public FlexCubeDiagLockStateType LockState
        {
            get { return m_lockStateField; }
            set
            {
                if (!ReferenceEquals(m_lockStateField, value))
                {
                    m_lockStateField = value;
                    OnPropertyChanged("LockState");
                }
            }
        }

        IFlexCubeDiagLockStateType IFlexCubeDiagPumpType.LockState
        {
            get { return LockState; }
        }

        /// <summary>
        /// Double != compares exactly; because NaN != NaN is true, each NaN assignment raises a new
        /// event.
        /// </summary>
        public double Flow
        {
            get { return m_flowField; }
            set
            {
                if (m_flowField != value)
                {
                    m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Reads and writes pass straight to the helper; this property raises no change event
        /// itself.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public double Flow_DisplayValue
        {
            get
            {
                return m_flowHelper.DisplayValue;
            }
            set
            {
                m_flowHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// The setter is empty, so any assigned value is dropped; the value always comes from the
        /// helper.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public String Flow_FormatString
        {
            get
            {
                return m_flowHelper.FormatString;
            }
            set
            {
                // readonly
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public String Flow_InputMask
        {
            get
            {
                return m_flowHelper.InputMask;
            }
            set
            {
                // readonly
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public String Flow_Unit
        {
            get
            {
                return m_flowHelper.Unit;
            }
            set
            {
                // readonly
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeDiagPumpType();
        }

        #region CopyFrom/ToSerializer

        /// <summary>
        /// The cast throws for another type. The lock state is copied into the existing instance
        /// rather than replaced.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeDiagPumpType obj = (FlexCubeDiagPumpType)src;

            Flow = obj.Flow;
            LockState.CopyFrom(obj.LockState);
        }

        /// <summary>
        /// Flow passes through FromSerDouble; the lock state is filled in place with no default
        /// argument.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeDiagPumpType obj = (Serializer.FlexCubeDiagPumpType)serObj;
            Flow = FromSerDouble(obj.Flow);
            FromSerObject(LockState, obj.LockState);
        }

        /// <summary>
        /// Writes Flow and a newly converted lock state object onto the serializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeDiagPumpType obj = (Serializer.FlexCubeDiagPumpType)serObj;
            obj.Flow = FromSerDouble(Flow);
            obj.LockState = ToSerObject<Serializer.FlexCubeDiagLockStateType>(LockState);
        }

        #endregion

        /// <summary>
        /// A typed view of the base default, kept out of limit checks and reports.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new FlexCubeDiagPumpType Default
        {
            get
            {
                return (FlexCubeDiagPumpType)base.Default;
            }
        } 
    }
}
