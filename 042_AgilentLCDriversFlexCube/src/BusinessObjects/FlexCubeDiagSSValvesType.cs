/*
 * Holds diagnostic data for a pair of valves as two integer positions, SSVA and SSVB, plus a
 * nested lock state part. Each constructor creates that lock state with the given FlexCubeDiag as
 * its root and registers it as a nested object. The copy methods take the positions by value and
 * fill the lock state in place. Serializer reads use FromSerInt and FromSerObject, while writes
 * assign the positions directly and convert the lock state with ToSerObject.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeDiagSSValvesType : DiagPart, IFlexCubeDiagSSValvesType
    {
        /// <summary>
        /// Positions start at 0 and are stored as plain ints with no range check here.
        /// </summary>
        private int m_sSVAPositionField;
        private int m_sSVBPositionField;
        private FlexCubeDiagLockStateType m_lockStateField;

        /// <summary>
        /// The lock state gets the diagnostic root that this part receives, not this part itself.
        /// </summary>
        public FlexCubeDiagSSValvesType(FlexCubeDiag root) : base(root)
        {
            m_lockStateField = new FlexCubeDiagLockStateType(root);
            RegisterNestedObject(m_lockStateField);
        }

        /// <summary>
        /// A null defaultData gives the lock state a null default.
        /// </summary>
        public FlexCubeDiagSSValvesType(FlexCubeDiag root, FlexCubeDiagSSValvesType defaultData) : base(root, defaultData)
        {
            m_lockStateField = new FlexCubeDiagLockStateType(root, defaultData == null ? null : defaultData.LockState);
            RegisterNestedObject(m_lockStateField);
        }

        public int SSVAPosition
        {
            get { return m_sSVAPositionField; }
            set
            {
                // Notifies only on a real change, so writing the same position again is silent.
                if (m_sSVAPositionField != value)
                {
                    m_sSVAPositionField = value;
                    OnPropertyChanged("SSVAPosition");
                }
            }
        }

        public int SSVBPosition
        {
            get { return m_sSVBPositionField; }
            set
            {
                if (m_sSVBPositionField != value)
                {
                    m_sSVBPositionField = value;
                    OnPropertyChanged("SSVBPosition");
                }
            }
        }

        /// <summary>
        /// Compares by reference, so assigning the same instance raises no event.
        /// </summary>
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

        /// <summary>
        /// Exposes the lock state as the interface type with a getter only.
        /// </summary>
        IFlexCubeDiagLockStateType IFlexCubeDiagSSValvesType.LockState
        {
            get { return LockState; }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeDiagSSValvesType();
        }

        #region CopyFrom/ToSerializer

        /// <summary>
        /// The cast throws for another type. The positions are copied first, then the lock state in
        /// place.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeDiagSSValvesType obj = (FlexCubeDiagSSValvesType)src;

            SSVAPosition = obj.SSVAPosition;
            SSVBPosition = obj.SSVBPosition;
            LockState.CopyFrom(obj.LockState);
        }

        /// <summary>
        /// Positions are read through FromSerInt; no default object is passed for the lock state.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeDiagSSValvesType obj = (Serializer.FlexCubeDiagSSValvesType)serObj;

            SSVAPosition = FromSerInt(obj.SSVAPosition);
            SSVBPosition = FromSerInt(obj.SSVBPosition);
            FromSerObject(LockState, obj.LockState);
        }

        /// <summary>
        /// Positions go out as their raw int values, with no conversion helper.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeDiagSSValvesType obj = (Serializer.FlexCubeDiagSSValvesType)serObj;

            obj.SSVAPosition = SSVAPosition;
            obj.SSVBPosition = SSVBPosition;
            obj.LockState = ToSerObject<Serializer.FlexCubeDiagLockStateType>(LockState);
        }

        #endregion
    }
}
