/*
 * Holds one valve's diagnostic data: an integer position, an optional position name, and a nested
 * lock state part. The PositionNameSpecified flag is not copied as is; it is always recomputed
 * from whether the incoming name is non-null. That flag is then passed to the string helpers on
 * both serializer paths. Each constructor creates the lock state with the FlexCubeDiag root and
 * registers it as a nested object.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeDiagValveType : DiagPart, IFlexCubeDiagValveType
    {
        private FlexCubeDiagLockStateType m_lockStateField;
        private int m_positionField;
        private string m_positionNameField;
        /// <summary>
        /// The flag is true when a position name was present in the last copy source.
        /// </summary>
        private bool m_positionNameSpecifeidField;

        /// <summary>
        /// The lock state is rooted at the diagnostic root and registered right after it is
        /// created.
        /// </summary>
        public FlexCubeDiagValveType(FlexCubeDiag root) : base(root)
        {
            m_lockStateField = new FlexCubeDiagLockStateType(root);
            RegisterNestedObject(m_lockStateField);
        }

        /// <summary>
        /// A null defaultData gives the lock state a null default.
        /// </summary>
        public FlexCubeDiagValveType(FlexCubeDiag root, FlexCubeDiagValveType defaultData) : base(root, defaultData)
        {
            m_lockStateField = new FlexCubeDiagLockStateType(root, defaultData == null ? null : defaultData.LockState);
            RegisterNestedObject(m_lockStateField);
        }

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

        IFlexCubeDiagLockStateType IFlexCubeDiagValveType.LockState
        {
            get { return LockState; }
        }

        public int Position
        {
            get { return m_positionField; }
            set
            {
                if (m_positionField != value)
                {
                    m_positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// The private setter means only the copy methods change this flag, and only real changes
        /// notify.
        /// </summary>
        public bool PositionNameSpecified
        {
            get { return m_positionNameSpecifeidField; }
            private set
            {
                if (m_positionNameSpecifeidField != value)
                {
                    m_positionNameSpecifeidField = value;
                    OnPropertyChanged("PositionNameSpecified");
                }
            }
        }

        /// <summary>
        /// A null name is allowed; the copy methods treat null as "not specified".
        /// </summary>
        public String PositionName
        {
            get { return m_positionNameField; }
            set
            {
                if (m_positionNameField != value)
                {
                    m_positionNameField = value;
                    OnPropertyChanged("PositionName");
                }
            }
        }
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeDiagValveType();
        }

        #region CopyFrom/ToSerializer

        /// <summary>
        /// The flag comes from the source's name, not from the source's flag. For example, a source
        /// with PositionName "A" gives true, and null gives false.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeDiagValveType obj = (FlexCubeDiagValveType)src;

            PositionNameSpecified = (obj.PositionName != null);
            LockState.CopyFrom(obj.LockState);
            Position = obj.Position;
            PositionName = obj.PositionName;
        }

        /// <summary>
        /// The flag is set before the name because FromSerString needs it along with
        /// Default.PositionName.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeDiagValveType obj = (Serializer.FlexCubeDiagValveType)serObj;

            // A null serializer name makes the flag false, so the read falls back to the helper's
            // handling of the default.
            PositionNameSpecified = (obj.PositionName != null);
            FromSerObject(LockState, obj.LockState);
            Position = FromSerInt(obj.Position);
            PositionName = FromSerString(obj.PositionName, Default.PositionName, PositionNameSpecified);
        }

        /// <summary>
        /// Position is written directly; the name and the lock state go through helpers.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeDiagValveType obj = (Serializer.FlexCubeDiagValveType)serObj;

            obj.Position = Position;
            // The flag is passed with the name so ToSerString can take it into account.
            obj.PositionName = ToSerString(PositionName, PositionNameSpecified);
            obj.LockState = ToSerObject<Serializer.FlexCubeDiagLockStateType>(LockState);
        }

        #endregion

        /// <summary>
        /// A typed view of the base default; OnCopyFromSerializer reads it for the fallback
        /// position name.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new FlexCubeDiagValveType Default
        {
            get
            {
                return (FlexCubeDiagValveType)base.Default;
            }
        } 
    }
}
