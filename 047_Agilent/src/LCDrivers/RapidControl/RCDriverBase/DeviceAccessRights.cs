using Agilent.LCDrivers.LCBaseBO;
using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Holds the manual control mode and a method-editing flag, which defaults to true.
    /// </summary>
    internal class DeviceAccessRights : IDeviceAccessRights, IEquatable<IDeviceAccessRights>
    {
        public DeviceAccessRights( ManualControlModeEnum manualControlMode )
        {
            mManualControlMode = manualControlMode;

        }

        public ManualControlModeEnum ManualControlMode
        {
            get { return mManualControlMode; }
        }

        /// <summary>
        /// Create a copy of the current instance.
        /// </summary>
        public IDeviceAccessRights Clone()
        {
            return OnClone();
        }

        /// <summary>
        /// Prevent or allow method editing for the actual connected device
        /// </summary>
        public bool IsMethodEditingAllowed
        {
            get { return mIsMethodEditingAllowed; }
            set { mIsMethodEditingAllowed = value; }
        }

        /// <summary>
        /// Checks if the rights are equal to the given access rights.
        /// </summary>
        public bool Equals( IDeviceAccessRights other )
        {
            return OnEquals( other );
        }

        /// <summary>
        /// Overridable of Equals. 
        /// </summary>
        protected virtual bool OnEquals( IDeviceAccessRights other )
        {
            return ( this.mManualControlMode == other.ManualControlMode
                    && this.mIsMethodEditingAllowed == other.IsMethodEditingAllowed );
        }

        /// <summary>
        /// Overridable of Clone method. Will call into CreateAccessRights and the set its attributes.
        /// </summary>
        protected virtual IDeviceAccessRights OnClone()
        {
            // create a copy of the device access rights
            DeviceAccessRights accessRights = this.CreateAccessRights();

            // set embedded attribute values
            accessRights.IsMethodEditingAllowed = this.IsMethodEditingAllowed;

            return accessRights;
        }

        /// <summary>
        /// Overridable instance creater. Will only consider the manual control mode attribute.
        /// </summary>
        protected virtual DeviceAccessRights CreateAccessRights()
        {
            return new DeviceAccessRights( this.mManualControlMode );
        }

        private bool mIsMethodEditingAllowed = true;
        private ManualControlModeEnum mManualControlMode = ManualControlModeEnum.EnabledWhenIdle;
    }
}
