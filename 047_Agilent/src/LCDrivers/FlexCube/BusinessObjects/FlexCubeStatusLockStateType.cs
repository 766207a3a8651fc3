/*
 * Holds the state of a valve lock as a status part: a lock state that starts out Unlocked, and the
 * name of the device holding the lock. A localized display string is derived from the state.
 * Copying from another instance or from a serializer object goes through the property setters, so
 * listeners receive change notifications for any value that actually changes.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeStatusLockStateType : StatusPart, IFlexCubeStatusLockStateType
    {
        private FlexCubeStatusLockStateEnum m_stateField;

        private string m_lockingDeviceNameField;

        /// <summary>
        /// regular c'tor.
        /// </summary>
        /// <param name="root">root object ( to contain config data.)</param>
        public FlexCubeStatusLockStateType(FlexCubeStatus root)
            : base(root)
        {
            // Both constructors start as Unlocked. The default-data constructor does not take its
            // initial state from defaultData here.
            m_stateField = FlexCubeStatusLockStateEnum.Unlocked;
        }

        /// <summary>
        /// c'tor that initializes the default values used ie for limit checks.
        /// </summary>
        /// <param name="root">root object ( to contain config data.)</param>
        /// <param name="defaultData">Default data for this instance or null.</param>
        public FlexCubeStatusLockStateType(FlexCubeStatus root, FlexCubeStatusLockStateType defaultData)
            : base(root, defaultData)
        {
            m_stateField = FlexCubeStatusLockStateEnum.Unlocked;
        }
        
        /// <summary>
        /// LockingDeviceName
        /// </summary>
        public string LockingDeviceName
        {
            get { return m_lockingDeviceNameField; }
            set
            {
                // A plain string comparison, so setting the same name again raises no
                // notification.
                if (m_lockingDeviceNameField != value)
                {
                    m_lockingDeviceNameField = value;
                    OnPropertyChanged("LockingDeviceName");
                }
            }
        }

        /// <summary>
        /// State of valve lock system
        /// </summary>
        public FlexCubeStatusLockStateEnum LockState
        {
            get { return m_stateField; }
            set
            {
                if (m_stateField != value)
                {
                    m_stateField = value;
                    OnPropertyChanged("LockState");
                    // LockStateDisplayValue is derived from the state and has no field of its own.
                    // It must be announced here, or bound displays would keep showing the old
                    // text.
                    OnPropertyChanged("LockStateDisplayValue");                    
                }
            }
        }

        /// <summary>
        /// Locked state as display string.
        /// </summary>
        public string LockStateDisplayValue
        {
            get
            {
                switch (LockState)
                {
                    case FlexCubeStatusLockStateEnum.Locked:
                        return Resources.FlexCubeStatusResources.String_LockState_Locked;
                    case FlexCubeStatusLockStateEnum.Unlocked:
                        return Resources.FlexCubeStatusResources.String_LockState_Unlocked;
                    default:
                        // Any value other than Locked or Unlocked, such as an integer cast to the
                        // enum, throws instead of returning text.
                        throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", LockState));
                }
            }
        }
        



        #region BO <-> Serialized Object

        protected override object CreateSerializerObject()
        {
            return new FlexCube.Serializer.FlexCubeStatusLockStateType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be this exact type, or the cast throws.
            FlexCubeStatusLockStateType source = (FlexCubeStatusLockStateType) src;
            LockState = source.LockState;
            LockingDeviceName = source.LockingDeviceName;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FlexCubeStatusLockStateType serStatusPart = (Serializer.FlexCubeStatusLockStateType)serObj;
            // Helper.MapEnum converts the serializer's enum into the business enum. The setter
            // then fires notifications only if the state differs.
            LockState = Helper.MapEnum(serStatusPart.LockState);
            // FromSerString and ToSerString are used as a pair, so the name passes through the
            // same conversion in both directions.
            LockingDeviceName = BusinessObject.FromSerString(serStatusPart.LockingDeviceName);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubeStatusLockStateType serStatusPart = (Serializer.FlexCubeStatusLockStateType)serObj;
            // This is the reverse MapEnum conversion, from the business enum back to the
            // serializer's enum.
            serStatusPart.LockState = Helper.MapEnum(LockState);
            serStatusPart.LockingDeviceName = BusinessObject.ToSerString(LockingDeviceName);
        }

        #endregion
    }
}
