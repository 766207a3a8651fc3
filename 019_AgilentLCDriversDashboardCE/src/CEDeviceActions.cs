using System;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    /// Pairs the abort command with AbortActionItem; both members must name the same operation, or
    /// the dashboard entry would show one action and run another.
    /// </summary>
    public class AbortActionDeviceAction : DashboardDeviceAction
    {
        #region Public members
        /// <summary>
        /// Object that gets the command to execute.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                // Read from CEPlugInCommandSink on every get rather than cached in this action.
                return CEPlugInCommandSink.AbortActionCommand;
            }
        }
        #endregion Public members

        #region Protected members
        /// <summary>
        /// Creates a instance of Device Action.
        /// </summary>
        /// <returns>Device Action object</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new AbortActionItem();
        }
        #endregion Protected members
    }

    /// <summary>
    /// Pairs the apply-pressure command with ApplyPressureItem; change both together.
    /// </summary>
    public class ApplyPressureDeviceAction : DashboardDeviceAction
    {
        #region Public members
        /// <summary>
        /// Object that gets the command to execute.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                return CEPlugInCommandSink.ApplyPressureCommand;
            }
        }
        #endregion Public members

        #region Protected members
        /// <summary>
        /// Creates a instance of Device Action.
        /// </summary>
        /// <returns>Device Action object</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new ApplyPressureItem();
        }
        #endregion Protected members
    }

    /// <summary>
    /// Same pairing for voltage: ApplyVoltageCommand must run what ApplyVoltageItem presents.
    /// </summary>
    public class ApplyVoltageDeviceAction : DashboardDeviceAction
    {
        #region Public members
        /// <summary>
        /// Object that gets the command to execute.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                return CEPlugInCommandSink.ApplyVoltageCommand;
            }
        }
        #endregion Public members

        #region Protected members
        /// <summary>
        /// Creates a instance of Device Action.
        /// </summary>
        /// <returns>Device Action object</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new ApplyVoltageItem();
        }
        #endregion Protected members
    }

    /// <summary>
    /// Bottle change; command and item must stay matched like the other actions here.
    /// </summary>
    public class ChangeBottlesDeviceAction : DashboardDeviceAction
    {
        #region Public members
        /// <summary>
        /// Object that gets the command to execute.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                return CEPlugInCommandSink.ChangeBottlesCommand;
            }
        }
        #endregion Public members

        #region Protected members
        /// <summary>
        /// Creates a instance of Device Action.
        /// </summary>
        /// <returns>Device Action object</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new ChangeBottlesItem();
        }
        #endregion Protected members
    }

    /// <summary>
    /// Cassette change; command and item must stay matched like the other actions here.
    /// </summary>
    public class ChangeCassetteDeviceAction : DashboardDeviceAction
    {
        #region Public members
        /// <summary>
        /// Object that gets the command to execute.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                return CEPlugInCommandSink.ChangeCassetteCommand;
            }
        }
        #endregion Public members

        #region Protected members
        /// <summary>
        /// Creates a instance of Device Action.
        /// </summary>
        /// <returns>Device Action object</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new ChangeCassetteItem();
        }
        #endregion Protected members
    }
}
