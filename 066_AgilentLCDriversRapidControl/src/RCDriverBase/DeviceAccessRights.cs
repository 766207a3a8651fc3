/*
 * Holds a device's access rights: a manual control mode fixed at construction and a settable
 * method-editing flag. Equality compares both values. Cloning goes through a virtual factory so a
 * derived class can return copies of its own type, and the editing flag is copied onto the result
 * afterwards.
 */
using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    internal class DeviceAccessRights : IDeviceAccessRights, IEquatable<IDeviceAccessRights>
    {
        /// <summary>
        /// Defaults to allowed, and the constructor does not set it, so a new instance permits
        /// method editing until told otherwise.
        /// </summary>
        private bool mIsMethodEditingAllowed = true;
        private ManualControlModeEnum mManualControlMode = ManualControlModeEnum.EnabledWhenIdle;

        public DeviceAccessRights(ManualControlModeEnum manualControlMode)
        {
            mManualControlMode = manualControlMode;
        }

        #region IDeviceAccessRights Members

        public ManualControlModeEnum ManualControlMode
        {
            get
            {
                return mManualControlMode;
            }
        }

        public IDeviceAccessRights Clone()
        {
            return OnClone();
        }

        public bool IsMethodEditingAllowed
        {
            get
            {
                return mIsMethodEditingAllowed;
            }
            set
            {
                mIsMethodEditingAllowed = value;
            }
        }

        #endregion
        
        #region IEquatable<IDeviceAccessRights> Members

        public bool Equals(IDeviceAccessRights other)
        {
            return OnEquals(other);
        }

        #endregion
        
        #region protected virtual

        protected virtual bool OnEquals(IDeviceAccessRights other)
        {
            return 
                mManualControlMode == other.ManualControlMode && 
                mIsMethodEditingAllowed == other.IsMethodEditingAllowed;
        }

        protected virtual IDeviceAccessRights OnClone()
        {
            DeviceAccessRights newMode = CreateAccessRights();
            // The factory passes only the manual control mode, so the editing flag must be copied
            // here or the clone would fall back to allowed.
            newMode.IsMethodEditingAllowed = IsMethodEditingAllowed;
            return newMode;
        }

        protected virtual DeviceAccessRights CreateAccessRights()
        {
            return new DeviceAccessRights(mManualControlMode);
        }
        
        #endregion
    }
}
