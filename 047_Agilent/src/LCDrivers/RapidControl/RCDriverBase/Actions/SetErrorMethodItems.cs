/*
 * Provides two actions that define or clear an error method on the connected device, with their
 * enabling and execution logic shared in an abstract base. Each subclass supplies only its command
 * through CreateCommand, which Initialize calls last, after base.Initialize and after subscribing
 * to status changes. Execute then sends that stored command through DoDirectControl. Enabling
 * requires a command service and an online connection, and the clear action also requires that an
 * error method is already defined. Changes to the connection state or to either error-method
 * status property call UpdateEnabledState.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    public abstract class SetErrorMethodBase : ActionItemBase
    {
        /// <summary>
        /// CreateCommand builds this once per Initialize call, and each Execute sends it unchanged.
        /// </summary>
        private CommonCommand_SetErrorMethod m_setErrorMethodCommand;

        protected abstract CommonCommand_SetErrorMethod CreateCommand();

        /// <summary>
        /// This method is called during the Enable check management to check
        /// the Enabled state of the current item. In case of controls, so in
        /// column Enabled in the Action Model, this is the method where to
        /// perform this check.
        /// </summary>
        /// <returns>True: is enabled; false: is disabled</returns>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.eOnline)
                return false;

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
        {

            // Detaching from the status object held so far keeps a repeated Initialize call from
            // leaving the handler attached twice or to an older status object.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            // This runs after base.Initialize because both CreateCommand overrides read
            // ConfigBO.Config.
            m_setErrorMethodCommand = CreateCommand();
        }

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ErrorMethodDefined is listed because ClearErrorMethodItem's IsEnabled reads it.
            // Without this entry, defining or clearing an error method would not call
            // UpdateEnabledState for the clear item.
            if (e.PropertyName == @"ConnectionState" ||
                e.PropertyName == @"ErrorMethodSupported" ||
                e.PropertyName == @"ErrorMethodDefined")
                UpdateEnabledState();
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_setErrorMethodCommand);
        }

        public override EItemCheckState CheckState
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }

    public class SetErrorMethodItem : SetErrorMethodBase
    {
        protected override CommonCommand_SetErrorMethod CreateCommand()
        {
            // The State value is the only difference between the define command and the clear
            // command.
            return new CommonCommand_SetErrorMethod(ConfigBO.Config)
            {
                State = LCSetErrorMethodEnum.Define
            };
        }

        public override string Name
        {
            get { return UIControlsResources.String_SetErrorMethodName; }
        }

        public override string Description
        {
            get { return UIControlsResources.String_SetErrorMethodDescription; }
        }
    }

    public class ClearErrorMethodItem : SetErrorMethodBase
    {
        protected override CommonCommand_SetErrorMethod CreateCommand()
        {
            return new CommonCommand_SetErrorMethod(ConfigBO.Config)
            {
                State = LCSetErrorMethodEnum.Clear
            };
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            // This check is reached only after the shared checks pass. For example, an online
            // device with no error method defined leaves the set item enabled and the clear item
            // disabled.
            if (!StatusBO.Status.ErrorMethodDefined)
                return false;

            return true;
        }

        public override string Name
        {
            get { return UIControlsResources.String_ClearErrorMethodName; }
        }

        public override string Description
        {
            get { return UIControlsResources.String_ClearErrorMethodDescription; }
        }
    }
}
