/*
 * Offers a menu item that opens the cap/nano purging control instead of sending a command itself.
 * Initialize connects the item to the status and config objects, sets its enabled state once and
 * subscribes one handler to the status object and to its cap/nano purge child. That handler reruns
 * UpdateEnabledState, and therefore IsEnabled, whenever a property that the guards read changes.
 * The item is enabled only when the device is online, the purge status is reported and not On,
 * fast composition change is reported and not running, and pump power is on; the manual control
 * mode then settles the result. GetControl supplies the control, and CanClose lets the user close
 * it.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Pump.IO;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Opens the control to switch the cap/nano purge on.
    /// </summary>
    public class SwitchCapNanoPurgeOnItem : UIItemBase
    {
        /// <summary>
        /// Only property names read by IsEnabled trigger a re-evaluation; PurgeStatus changes come
        /// from the cap/nano purge child, which shares this handler.
        /// </summary>
        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Constants.ConnectionState ||
                e.PropertyName == Constants.IsAcquisitionJobExecuting ||
                e.PropertyName == Constants.PurgeStatus ||
                e.PropertyName == Constants.CapNanoPurgeStatusSpecified ||
                e.PropertyName == Constants.FastCompositionChangeExecutingSpecified ||
                e.PropertyName == Constants.FastCompositionChangeExecuting ||
                e.PropertyName == Constants.PumpPower
                )
                UpdateEnabledState();
        }

        /// <summary>
        /// Checks if the item is locked
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Each guard returns false at the first failure, so the item is enabled only if every
            // check passes.
            if (!base.IsEnabled())
                return false;
            // Without a command service the opened control could not send commands, so the item
            // stays disabled.
            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            // Requires the status info that the purge is not ON
            if (!((PumpStatus)StatusBO.Status).CapNanoPurgeStatusSpecified)
                return false;
            // Any reported purge state other than On, including Off, allows the purge to be
            // started.
            if (((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PurgeStatus == CapNanoPurgeStatusEnum.On)
                return false;

            if (!((PumpStatus)StatusBO.Status).FastCompositionChangeExecutingSpecified)
                return false;
            // Starting a purge is blocked while fast composition change runs, and also while that
            // state is unreported.
            if (((PumpStatus)StatusBO.Status).FastCompositionChangeExecuting)
                return false;

            if (((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.On)
                return false;

            // Never enables the item even during acquisition, Always disables it, and any other
            // mode enables it only when no acquisition job is executing. Example: a default mode
            // with IsAcquisitionJobExecuting true returns false.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.Never:
                    return true;

                case RCDriverBase.ManualControlModeEnum.Always:
                    return false;

                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        /// <summary>
        /// <see cref="UIItemBase.Initialize"/>
        /// </summary>
        /// <param name="configBO"><see cref="UIItemBase.Initialize"/></param>
        /// <param name="statusBO"><see cref="UIItemBase.Initialize"/></param>
        /// <param name="serviceProvider"><see cref="UIItemBase.Initialize"/></param>
        public override void Initialize(
                                        LCBaseBO.IGenericLCConfigBO configBO,
                                        LCBaseBO.IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
        {
            // Deregister from state change handler
            if (StatusBO != null)
                ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // The handler is unhooked from the old status object before this call, because
            // afterwards StatusBO refers to the new one.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state once from the present status, since the handlers react only
            // to later changes.
            UpdateEnabledState();

            ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            ((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        /// <summary>
        /// <see cref="UIItemBase.GetControl"/>
        /// </summary>
        /// <returns><see cref="Pump.UIComtrols.CapNanoPurgingUI"/> </returns>
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            // Each call returns a new CapNanoPurgingUI; this item keeps no instance of it.
            return new CapNanoPurgingUI();
        }

        /// <summary>
        /// Closing the purge dialog shall not end the purge.
        /// Here the control is only closed.
        /// </summary>
        ///<returns><see cref="UIItemBase.CanClose"/></returns>
        public override bool CanClose()
        {
            // Returning true lets the control close at any time.
            return true;
        }

        /// <summary>
        /// <see cref="UIItemBase.Caption"/>
        /// </summary>
        public override string Caption
        {
            get { return Resources.DriverResources.String_Item_CapNanoPurgingCaption; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Mode"/>
        /// </summary>
        public override EUIMode Mode
        {
            // The control is refreshed when the host advises of changes.
            get { return EUIMode.UIUpdateOnAdvise; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Description"/>
        /// </summary>
        public override string Description
        {
            get { return Resources.DriverResources.String_Item_SwitchCapNanoPurgeOnDescription; }
        }

        /// <summary>
        /// <see cref="UIItemBase.IsCheckStyleItem"/>
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // Not a toggle item; opening the control is its only action.
            get { return false; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Name"/>
        /// </summary>
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_SwitchCapNanoPurgeOnName; }
        }

        /// <summary>
        /// Allways update the status!
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Returning true has the host refresh this item's status on every update.
            get { return true; }
        }
    }
}
