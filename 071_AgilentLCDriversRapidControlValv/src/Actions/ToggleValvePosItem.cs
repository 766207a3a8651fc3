/*
 * An action item that moves the valve to its next position with a single direct-control command.
 * Initialize builds that command and subscribes to the status object's PropertyChanged event. It
 * first unsubscribes from any earlier status, so repeated calls do not stack handlers. The enabled
 * state is recomputed whenever the acquisition flag or the connection state changes.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Valve.Resources;

namespace Agilent.LCDrivers.RapidControl.Valve.Actions
{
	public class ToggleValvePosItem : ActionItemBase
	{
		private ValveCommand_NextPositionType			m_Action;

		/// <summary>
		/// The item is disabled unless the base allows it, a command service exists and the device
		/// is OnlineReady. After that, ManualControlMode decides; in any mode other than the two
		/// fixed ones, the item is disabled while an acquisition job runs.
		/// </summary>
		protected override bool IsEnabled()
		{
			if (!base.IsEnabled())
				return false;

			if (base.CommandService == null)
				return false;
			if (StatusBO.Status.ConnectionState != DeviceConnectionStates.OnlineReady)
				return false;

			switch (ManualControlMode)
			{
				case ManualControlModeEnum.AlwaysEnabled:
					return true;

				case ManualControlModeEnum.AlwaysDisabled:
					return false;

				default:
					return !StatusBO.Status.IsAcquisitionJobExecuting;
			}
		}

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
            // StatusBO is still the previous status object at this point, so its handler is
            // removed before base.Initialize replaces it.
            if (this.StatusBO != null)
                this.StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            this.UpdateEnabledState();

            m_Action = new ValveCommand_NextPositionType((ValveConfig)base.ConfigBO.Config);
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
		}

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two status properties feed into IsEnabled, so other changes do not
            // trigger a refresh.
            if (e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == "ConnectionState")
                this.UpdateEnabledState();
        }


		public override EItemCheckState CheckState
		{
			// Always Unchecked, which fits IsCheckStyleItem returning false.
			get { return EItemCheckState.Unchecked; }
		}

		public override void Execute()
		{
			// Sends the same m_Action instance each time. It exists only after Initialize has run.
			base.CommandService.DoDirectControl (m_Action);
		}


		public override string Description
		{
			get { return DriverResources.String_Item_ToggleValvePosDescription; }
		}

		public override bool IsCheckStyleItem
		{
			get { return false; }
		}

		public override string Name
		{
			get { return DriverResources.String_Item_ToggleValvePosName; }
		}
		
        /// <summary>
        /// It is required deliver status data to get the IsAcquisitionJobExecuting property updated from the driver.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }
	}
}
