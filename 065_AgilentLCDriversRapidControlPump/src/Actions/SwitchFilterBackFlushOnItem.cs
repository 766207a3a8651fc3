/*
 * Offers a one-shot action that switches filter back flush on. IsEnabled lets it run only when the
 * pump is connected, has reported its back flush state and is not already back flushing.
 * Initialize subscribes to status changes to keep that current and prebuilds the command with
 * FilterBackFlushOn set to true, which Execute sends.
 */
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	public class SwitchFilterBackFlushOnItem : ActionItemBase
	{
		private PumpCommand_FilterBackFlushType m_Action;

		protected override bool IsEnabled()
		{
			if (!base.IsEnabled())
				return false;

			if (CommandService == null)
				return false;

			if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
				return false;

			if (!((PumpStatus)StatusBO.Status).IsFilterBackFlushExecutingSpecified)
				return false;

			// Mirror of the switch-off item: an active back flush disables this one, so at most
			// one of the pair is enabled at a time.
			if (((PumpStatus)StatusBO.Status).IsFilterBackFlushExecuting)
				return false;

			// In Agilent mode the action is available during acquisition, in EasyChem mode never,
			// otherwise only when no acquisition job is executing.
			switch (ManualControlMode)
			{
				case RCDriverBase.ManualControlModeEnum.Agilent:
					return true;
				case RCDriverBase.ManualControlModeEnum.EasyChem:
					return false;
				default:
					return !StatusBO.Status.IsAcquisitionJobExecuting;
			}
		}

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
		{
			if (StatusBO != null)
				StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

			base.Initialize(configBO, statusBO, serviceProvider);

			UpdateEnabledState();

			StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

			// Created after base.Initialize because it needs the pump config that ConfigBO now
			// holds.
			m_Action = new PumpCommand_FilterBackFlushType((PumpConfig)ConfigBO.Config);
			m_Action.FilterBackFlushOn = true;
		}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ConnectionState" ||
				e.PropertyName == "IsAcquisitionJobExecuting" ||
				e.PropertyName == "IsFilterBackFlushExecuting" )
			{
				UpdateEnabledState();
			}
		}

		public override EItemCheckState CheckState
		{
			get { return EItemCheckState.None; }
		}

		public override void Execute()
		{
			CommandService.DoDirectControl(m_Action);
		}

		public override string Description
		{
			get { return Resources.DriverResources.String_Item_SwitchFilterBackFlushOnDescription; }
		}
		public override bool IsCheckStyleItem
		{
			get { return false; }
		}
		public override string Name
		{
			get { return Resources.DriverResources.String_Item_SwitchFilterBackFlushOnName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}
	}
}
