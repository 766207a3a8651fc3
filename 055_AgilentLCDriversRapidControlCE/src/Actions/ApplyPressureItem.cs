/*
 * Defines a command-mode action item that decides when the apply-pressure action may be offered
 * and builds its UI control. IsEnabled checks a chain of device, run and configuration conditions,
 * and the item re-evaluates that state whenever a watched status or configuration property
 * changes. Initialize detaches handlers from any previous business objects, passes the new ones to
 * the base class, computes the initial state and then subscribes to status, action-execution and
 * configuration change events.
 */
namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    using System;
    using System.ComponentModel;
    using Agilent.LCDrivers.CE.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.CE.Resources;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

    public class ApplyPressureItem : UIItemBase
    {
        /// <summary>
        /// Returns false at the first unmet condition, so the item is enabled only when every check
        /// passes. The status and config objects are cast to their CE types, so this expects CE
        /// business objects.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            if (base.CommandService == null)
            {
                return false;
            }

            if (base.StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
            {
                return false;
            }

            if (((CEStatusBO)base.StatusBO).Status.ActionExecutionInfo.IsRunning)
            {
                return false;
            }

            if (!((CEStatusBO)base.StatusBO).Status.InletVialSpecified)
            {
                return false;
            }

            // A missing outlet vial blocks the action unless an MS is installed. For example, with
            // the inlet set, the outlet unset and IsMSInstalled true, control falls through to the
            // acquisition-job check.
            if (!((CEStatusBO)base.StatusBO).Status.OutletVialSpecified)
            {
                if (!((CEConfigBO)base.ConfigBO).Config.IsMSInstalled)
                {
                    return false;
                }
            }

            if (base.StatusBO.Status.IsAcquisitionJobExecuting)
            {
                return false;
            }

            return true;
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unsubscribing from the objects of an earlier Initialize call keeps handlers from
            // being attached twice. It also stops the old objects from driving this item once new
            // ones are set.
            if (base.StatusBO != null)
            {
                base.StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
                ((CEStatus)base.StatusBO.Status).ActionExecutionInfo.PropertyChanged -= this.Status_PropertyChanged;
            }

            if (base.ConfigBO != null)
            {
                base.ConfigBO.Config.PropertyChanged -= this.Config_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // The state is computed once before subscribing, so the item reflects the new objects
            // right away instead of waiting for the next change event.
            this.UpdateEnabledState();
            // IsEnabled reads IsRunning from ActionExecutionInfo, so that object is hooked as well
            // as the status itself. Both feed the same handler.
            base.StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;
            ((CEStatus)base.StatusBO.Status).ActionExecutionInfo.PropertyChanged += this.Status_PropertyChanged;
            base.ConfigBO.Config.PropertyChanged += this.Config_PropertyChanged;
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the properties IsEnabled reads trigger a recalculation, and other status
            // changes are ignored. The names are matched as literal strings, so renaming a
            // property silently breaks this link.
            if ((e.PropertyName == "IsRunning") || (e.PropertyName == "IsAcquisitionJobExecuting")
                || (e.PropertyName == "InletVialSpecified") || (e.PropertyName == "OutletVialSpecified")
                || (e.PropertyName == "ConnectionState"))
            {
                base.UpdateEnabledState();
            }
        }

        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsMSInstalled matters here, because it decides whether a missing outlet vial
            // blocks the action.
            if (e.PropertyName == "IsMSInstalled")
            {
                base.UpdateEnabledState();
            }
        }

        protected override ActionUIBase GetControl()
        {
            return new ApplyPressureUI();
        }

        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get
            {
                return DriverResources.String_Item_ApplyPressureCaption;
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode Mode
        {
            get
            {
                return RCDriverBase.UIControls.Base.EUIMode.Command;
            }
        }

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_ApplyPressureDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get
            {
                return false;
            }
        }

        public override string Name
        {
            get
            {
                return DriverResources.String_Item_ApplyPressureName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
