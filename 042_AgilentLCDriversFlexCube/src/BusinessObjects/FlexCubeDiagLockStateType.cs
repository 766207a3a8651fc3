/*
 * Holds the lock state of a FlexCube diagnostic part as an enum value plus the name of the device
 * that holds the lock. It can be filled from a peer object, or converted to and from its
 * serializer counterpart: the enum goes through Helper.MapEnum in each direction and the name
 * through the FromSerString and ToSerString helpers.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeDiagLockStateType : DiagPart, IFlexCubeDiagLockStateType
    {
        /// <summary>
        /// Both values start at their type defaults: a null name and the enum's zero value.
        /// </summary>
        private string m_lockingDeviceNameField;
        private FlexCubeDiagLockStateEnum m_lockStateField;

        /// <summary>
        /// Neither constructor creates nested objects; the root and the optional default go
        /// straight to DiagPart.
        /// </summary>
        public FlexCubeDiagLockStateType(DiagBaseType root) : base(root) {}

        public FlexCubeDiagLockStateType(DiagBaseType root, DiagPart defaultData) : base(root, defaultData) {}

        public String LockingDeviceName
        {
            get { return m_lockingDeviceNameField; }
            set
            {
                // String != compares content, so assigning an equal string raises no event.
                if (m_lockingDeviceNameField != value)
                {
                    m_lockingDeviceNameField = value;
                    OnPropertyChanged("LockingDeviceName");
                }
            }
        }

        public FlexCubeDiagLockStateEnum LockState
        {
            get { return m_lockStateField; }
            set
            {
                // Enum values compare by value, so only a real state change notifies.
                if (m_lockStateField != value)
                {
                    m_lockStateField = value;
                    OnPropertyChanged("LockState");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeDiagLockStateType();
        }

        #region CopyFrom/ToSerializer

        /// <summary>
        /// The cast throws if src is another type. LockState is copied before the name, and each
        /// raises its own change event.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeDiagLockStateType obj = (FlexCubeDiagLockStateType)src;

            LockState = obj.LockState;
            LockingDeviceName = obj.LockingDeviceName;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeDiagLockStateType obj = (Serializer.FlexCubeDiagLockStateType)serObj;

            // LOCK STATE
            LockState = Helper.MapEnum(obj.LockState);
            // Reads the name through the base helper rather than assigning the raw serializer
            // string.
            LockingDeviceName = FromSerString(obj.LockingDeviceName);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeDiagLockStateType obj = (Serializer.FlexCubeDiagLockStateType)serObj;

            // LOCK STATE
            obj.LockState = Helper.MapEnum(LockState);
            // MapEnum converts the business enum back to the serializer enum, the reverse of the
            // read path.
            obj.LockingDeviceName = ToSerString(LockingDeviceName);
        }

        #endregion

        /// <summary>
        /// A typed view of the base default, kept out of limit checks and reports.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new FlexCubeDiagLockStateType Default
        {
            get
            {
                return (FlexCubeDiagLockStateType)base.Default;
            }
        } 
    }
}
