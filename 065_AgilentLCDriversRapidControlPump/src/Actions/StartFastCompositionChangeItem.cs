/*
 * Offers a one-shot action that starts fast composition change on the pump. Initialize subscribes
 * to status, purge-status and linked-sampler change events and prebuilds a command with
 * FastCompositionChangeOn set to true. IsEnabled decides availability from connection, pump and
 * purge state and control mode, and Execute sends the prebuilt command through the command
 * service. Initialize has to run before Execute, because the command is created there.
 */
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Description for StartFastCompositionChangeItem.
	/// </summary>
	public class StartFastCompositionChangeItem : ActionItemBase
	{
		/// <summary>
		/// Built once in Initialize and reused by every Execute call.
		/// </summary>
		private PumpCommand_FastCompositionChangeType m_Action;

		protected override bool IsEnabled()
		{
			if (!base.IsEnabled())
				return false;

			if (CommandService == null)
				return false;

			if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
				return false;

			// Each Specified flag is tested before its value, so a status the pump has not
			// reported keeps the item disabled.
			if(!((PumpStatus)StatusBO.Status).FastCompositionChangeExecutingSpecified)
				return false;

			if (((PumpStatus)StatusBO.Status).FastCompositionChangeExecuting)
				return false;

			if(!((PumpStatus)StatusBO.Status).CapNanoPurgeStatusSpecified)
				return false;

			// Together with the executing check above, the item is enabled only when no change is
			// running and the purge is off.
			if (((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PurgeStatus != CapNanoPurgeStatusEnum.Off)
				return false;

			if (!((PumpConfig)ConfigBO.Config).LinkedSamplerSpecified)
				return false;

			if (((PumpStatus)StatusBO.Status).OperationMode != StatusOperationModeEnum.LowFlow)
				return false;

			if(((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.PowerOn)
				return false;

			// Agilent mode enables the item even during an acquisition, EasyChem mode never
			// enables it, and any other mode enables it only while no acquisition job executes.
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
			// Detaches the status handler from the previous status object before re-initializing,
			// so a repeated Initialize does not subscribe it twice there.
			if (StatusBO != null)
				StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

			base.Initialize(configBO, statusBO, serviceProvider);

			// Sets the initial enabled state; the handlers attached below only react to later
			// changes.
			UpdateEnabledState();

			StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			((PumpConfig)ConfigBO.Config).LinkedSampler.PropertyChanged += new PropertyChangedEventHandler(LinkedSampler_PropertyChanged);

			m_Action = new PumpCommand_FastCompositionChangeType((PumpConfig)ConfigBO.Config);
			m_Action.FastCompositionChangeOn = true;
		}

		private void LinkedSampler_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateEnabledState();
		}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only these property names trigger re-evaluation; PurgeStatus arrives through the
			// CapNanoPurgeStatus subscription, which shares this handler.
			if (e.PropertyName == "ConnectionState" ||
				e.PropertyName == "IsAcquisitionJobExecuting" ||
				e.PropertyName == "FastCompositionChangeExecutingSpecified" ||
				e.PropertyName == "FastCompositionChangeExecuting" ||
				e.PropertyName == "CapNanoPurgeStatusSpecified" ||
				e.PropertyName == "PurgeStatus" ||
				e.PropertyName == "OperationMode" ||
				e.PropertyName == "PumpPower")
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
			get { return Resources.DriverResources.String_Item_StartFastCompositionChangeDescription; }
		}
		public override bool IsCheckStyleItem
		{
			get { return false; }
		}
		public override string Name
		{
			get { return Resources.DriverResources.String_Item_StartFastCompositionChangeName; }
		}
		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}
	}
}
