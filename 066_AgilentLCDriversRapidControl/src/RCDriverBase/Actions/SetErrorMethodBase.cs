/*
 * Shared base for the actions that set or clear an error method. Initialize binds the item to the
 * config and status objects, subscribes to status changes and builds the command once through the
 * subclass's CreateCommand. Status changes re-run IsEnabled, and Execute sends the prebuilt
 * command through the command service as direct control. Initialize must run before Execute,
 * because the command comes from it.
 */
using System;
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    public abstract class SetErrorMethodBase : ActionItemBase
    {
        /// <summary>
        /// Built once per Initialize and reused by every Execute.
        /// </summary>
        CommonCommand_SetErrorMethod m_setErrorMethodCommand;

        protected abstract CommonCommand_SetErrorMethod CreateCommand();

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            if (CommandService == null)
                return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            // Detaches from the previous status object before base.Initialize may replace it, so a
            // repeated Initialize leaves no handler on the old status.
            if (StatusBO != null)
                ((INotifyPropertyChanged)StatusBO.Status).PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();

            ((INotifyPropertyChanged)StatusBO.Status).PropertyChanged += Status_PropertyChanged;
            
            // Created after base.Initialize because subclasses read ConfigBO.Config.
            m_setErrorMethodCommand = CreateCommand();
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This event is created each time the status changes, so we only process
            // connection state property change or error method change events here.
            if(e.PropertyName == "ConnectionState" || e.PropertyName == "ErrorMethodSupported" || e.PropertyName == "ErrorMethodDefined")
                UpdateEnabledState();
        }

        #region ActionItemBase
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
        #endregion ActionItemBase
    }
}
