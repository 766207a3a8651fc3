/*
 * Holds the pump part of the FlexCube status as a status business object and keeps it in step with
 * its serializer type. The lock state, pump state, flow and auto-initialize flag are properties
 * that raise property-changed only when the value actually changes; flow is kept in a helper that
 * also supplies its display form. State_DisplayValue turns the pump state into a resource text,
 * and the flow format, mask and unit come from the same helper. The OnCopyFrom,
 * OnCopyFromSerializer and OnCopyToSerializer overrides call the base first and then move each
 * field between this object and another instance or the serializer object.
 */
using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object representing the entire pump module status.
    /// </summary>
    public sealed class FlexCubeStatusPumpType : StatusPart, IFlexCubeStatusPumpType
    {
        /// <summary>
        /// Value of the <see cref="LockState"/> property.
        /// </summary>
        private FlexCubeStatusLockStateType m_lockStateField;

        /// <summary>
        /// Get the Lock state of the module.
        /// </summary>
        /// <value>The Lock state of the module.</value>
        public FlexCubeStatusLockStateType LockState
        {
            get
            {
                return m_lockStateField;
            }
            set
            {
                // Compares references, not content: assigning another lock-state object with
                // identical values still replaces the field and raises LockState changed. Copying
                // values into the existing object goes through CopyFrom instead, as OnCopyFrom
                // does.
                if (!object.ReferenceEquals(m_lockStateField, value))
                {
                    m_lockStateField = value;
                    OnPropertyChanged("LockState");
                }
            }
        }

        /// <summary>
        /// Explicit interface member, so IFlexCubeStatusPart callers get the lock state as its
        /// interface type while class users see the concrete type.
        /// </summary>
        IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
        {
            get
            {
                return LockState;
            }
        }

        /// <summary>
        /// Value of the <see cref="State"/> property.
        /// </summary>
        private FlexCubeStatusPumpStateEnum m_stateField;

        /// <summary>
        /// Get the state of the pump.
        /// </summary>
        /// <value>The state of the pump.</value>
        public FlexCubeStatusPumpStateEnum State
        {
            get
            {
                return m_stateField;
            }
            set
            {
                // Enum comparison, so setting the same state again raises no change notification.
                if (m_stateField != value)
                {
                    m_stateField = value;
                    OnPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Owns the flow value. Flow reads and writes its Value, and the display, format, mask and
        /// unit properties read its other members, so every flow view shares this one instance.
        /// </summary>
        private readonly FlowDisplayValueHelper m_flowHelper;

        /// <inheritdoc cref="IFlexCubeStatusPumpType.Flow"/>
        public double Flow
        {
            get
            {
                // There is no backing field in this class; the stored value and any change
                // notification belong to the helper.
                return m_flowHelper.Value;
            }
            set
            {
                m_flowHelper.Value = value;
            }
        }

        /// <summary>
        /// Value of the <see cref="AutoInitialize"/> property.
        /// </summary>
        private bool m_autoInitializeField;

        /// <summary>
        /// Get the Auto-Initialize state of the module.
        /// </summary>
        /// <value>The Auto-Initialize state of the module.</value>
        /// <remarks>Range: ON (=1), OFF (=0).</remarks>
        public bool AutoInitialize
        {
            get
            {
                return m_autoInitializeField;
            }
            set
            {
                if (m_autoInitializeField != value)
                {
                    m_autoInitializeField = value;
                    OnPropertyChanged("AutoInitialize");
                }
            }
        }

        /// <see cref="IFlexCubeStatusPumpType.State_DisplayValue"/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string State_DisplayValue
        {
            get
            {
                // Four named states map to their own texts. Every other value of the enum falls
                // through to the default branch and is shown with the pump-on text.
                switch (State)
                {
                    case FlexCubeStatusPumpStateEnum.Off:
                        return FlexCubeStatusResources.String_PumpOff;
                    case FlexCubeStatusPumpStateEnum.Initializing:
                        return FlexCubeStatusResources.String_PumpInit;
                    case FlexCubeStatusPumpStateEnum.Busy:
                        return FlexCubeStatusResources.String_PumpBusy;
                    case FlexCubeStatusPumpStateEnum.Locked:
                        return FlexCubeStatusResources.String_PumpLocked;
                    default:
                        return FlexCubeStatusResources.String_PumpOn;
                }
            }
            // The setter does nothing. A value written here, for example by binding, is dropped,
            // and the getter keeps deriving the text from State.
            set
            {
            }
        }

        /// <see cref="IFlexCubeStatusPumpType.Flow_DisplayValue"/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Flow_DisplayValue
        {
            get
            {
                return m_flowHelper.DisplayValue;
            }
            // The value is handed to the helper unchanged; any relation to Flow is kept by the
            // helper.
            set
            {
                m_flowHelper.DisplayValue = value;
            }
        }

        /// <see cref="IFlexCubeStatusPumpType.Flow_FormatString"/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get
            {
                return m_flowHelper.FormatString;
            }
            set
            {
                // read-only: don't set.
            }
        }

        /// <see cref="IFlexCubeStatusPumpType.Flow_InputMask"/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get
            {
                return m_flowHelper.InputMask;
            }
            set
            {
                // read-only property
            }
        }

        /// <see cref="IFlexCubeStatusPumpType.Flow_Unit"/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get
            {
                return m_flowHelper.Unit;
            }
            set
            {
                // read-only: don't set.
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var from = (FlexCubeStatusPumpType)src;
            // Copies into the existing lock-state object instead of taking the source's reference,
            // so the two instances keep separate lock-state objects.
            LockState.CopyFrom(from.LockState);
            this.State = from.State;
            this.Flow = from.Flow;
            this.AutoInitialize = from.AutoInitialize;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType)serObj;

            // The serializer state goes through MapEnum and then FromSerEnum. This is the reverse
            // of State.MapEnum() in OnCopyToSerializer, so the two mappings must stay in step for
            // a round trip to keep the state.
            State = BusinessObject.FromSerEnum<FlexCubeStatusPumpStateEnum>(ser.State.MapEnum());
            LockState.FromSerObject(ser.LockState);
            // Goes through the Flow setter, so the value ends up in the flow helper's Value.
            Flow = BusinessObject.FromSerDouble(ser.Flow);
            AutoInitialize = BusinessObject.FromSerBool(ser.AutoInitialize);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType)serObj;

            ser.LockState = LockState.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType>();
            ser.State = State.MapEnum();
            // Writes Flow, which is the helper's Value and not its DisplayValue.
            ser.Flow = Flow;
            ser.AutoInitialize = AutoInitialize;
        }
    }
}
