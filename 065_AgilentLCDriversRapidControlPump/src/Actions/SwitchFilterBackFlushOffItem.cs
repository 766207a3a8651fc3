/*
 * Offers a one-shot action that switches filter back flush off. It is enabled only while the pump
 * is connected and reports a back flush as running. Initialize keeps that state current through
 * status change events, and Execute sends a command prebuilt in Initialize with FilterBackFlushOn
 * set to false.
 */
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	public class SwitchFilterBackFlushOffItem : ActionItemBase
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

			// Unlike the switch-on item, this one requires a back flush to be executing; an
			// unreported state also disables it.
			if (!((PumpStatus)StatusBO.Status).IsFilterBackFlushExecuting)
				return false;

			// Agilent mode always allows it, EasyChem never does, and other modes allow it only
			// when no acquisition job runs.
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
			// Unsubscribes from the earlier status object so that re-initializing does not attach
			// the handler twice.
			if (StatusBO != null)
				StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

			base.Initialize(configBO, statusBO, serviceProvider);

			UpdateEnabledState();

			StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

			m_Action = new PumpCommand_FilterBackFlushType((PumpConfig)ConfigBO.Config);
			m_Action.FilterBackFlushOn = false;
		}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Re-evaluates only for these three property names; other status changes leave the
			// enabled state as it was.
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
			get { return Resources.DriverResources.String_Item_SwitchFilterBackFlushOffDescription; }
		}
		public override bool IsCheckStyleItem
		{
			get { return false; }
		}
		public override string Name
		{
			get { return Resources.DriverResources.String_Item_SwitchFilterBackFlushOffName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}
	}
}
