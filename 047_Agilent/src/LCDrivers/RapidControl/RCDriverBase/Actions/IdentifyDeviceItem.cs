/*
 * Offers a UI action that sends an identify-device command to the instrument through the command
 * service. Initialize subscribes the item to the status object's PropertyChanged event and builds
 * the command from the current configuration. Each later ConnectionState change calls
 * UpdateEnabledState, and IsEnabled allows the action only while a command service exists and the
 * device is online. Execute hands the prepared command to DoDirectControl, so Initialize must have
 * run before it.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    public class IdentifyDeviceItem : ActionItemBase
    {
        /// <summary>
        /// This method is called during the Enable check management to check
        /// the Enabled state of the current item. In case of controls, so in
        /// column Enabled in the Action Model, this is the method where to
        /// perform this check.
        /// </summary>
        /// <returns>True: is enabled; false: is disabled</returns>
        protected override bool IsEnabled()
        {
            // The base class result is checked first, so a veto from the base holds whatever the
            // connection state is.
            if (!base.IsEnabled())
                return false;

            // Execute calls through CommandService, so a missing service disables the item instead
            // of failing when the action is invoked.
            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.eOnline)
                return false;

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
        {

            // On a repeated Initialize call, this detaches the handler from the status object held
            // so far, so the handler is not left subscribed twice or to an older status object.
            if (StatusBO != null)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            // Subscribing after base.Initialize attaches the handler to the status object just
            // passed in, and it needs StatusBO to be non-null at this point.
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            
            mIdentifyDeviceCommand = new CommonCommand_IdentifyDevice(ConfigBO.Config);
        }

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == @"ConnectionState")
                UpdateEnabledState();
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(mIdentifyDeviceCommand);
        }

        public override EItemCheckState CheckState
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override string Name 
        {
            get { return UIControlsResources.String_IdentifyDeviceName; }
        }

        public override string Description
        {
            get { return UIControlsResources.String_IdentifyDeviceDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        private CommonCommand_IdentifyDevice mIdentifyDeviceCommand;
    }
}
