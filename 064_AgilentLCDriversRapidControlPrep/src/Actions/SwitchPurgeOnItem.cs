/*
 * Provides a manual-mode action item that opens the purging control and keeps its enabled state in
 * step with the device status. Initialize hooks one handler onto both the general status object
 * and its cluster purge status, and that handler re-evaluates enablement only for a fixed set of
 * property names. IsEnabled applies its checks in order: base availability, a command service, a
 * connected device, pump power not off, no purge in progress, and finally the manual control mode.
 */
using System;
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
	public class SwitchPurgeOnItem : UIItemBase
	{
		protected override bool IsEnabled()
		{
			if (!base.IsEnabled()) return false;
			if (CommandService == null) return false;

			if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;

			// The status is cast directly to PrepPumpClusterStatus, so a status object of another
			// type throws InvalidCastException here and in Initialize.
			if (((PrepPumpClusterStatus)StatusBO.Status).PumpPower == PumpPowerEnum.Off) return false;

			// While PurgeState is Purging the item stays disabled, whatever the manual control
			// mode.
			if (((PrepPumpClusterStatus)StatusBO.Status).ClusterPurgeStatus.PurgeState == PurgeStateEnum.Purging) return false;

			// Always-enabled manual control leaves the item always available, passive mode never
			// allows it, and active mode allows it only while no acquisition job is running.
			switch (ManualControlMode)
			{
				case ManualControlModeEnum.AlwaysEnabled:
					return true;

				case ManualControlModeEnum.Passive:
					return false;

				default:
					//active Manual Control
					return !StatusBO.Status.IsAcquisitionJobExecuting;
			}
		}

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
		{
			// deactivate event handling for current status if needed
			if (StatusBO != null)
			{
				// Handlers come off the current status objects before base initialization, so a
				// repeated Initialize does not leave this handler attached twice or on an old
				// status.
				StatusBO.Status.PropertyChanged -= StatusPropertyChanged;
				((PrepPumpClusterStatus)StatusBO.Status).ClusterPurgeStatus.PropertyChanged -= StatusPropertyChanged;
			}
			base.Initialize(configBO, statusBO, serviceProvider);
			// Enablement is computed once from the present status, because the subscriptions below
			// only react to later changes.
			UpdateEnabledState();
			// add event handling for actual status
			StatusBO.Status.PropertyChanged += StatusPropertyChanged;
			((PrepPumpClusterStatus)StatusBO.Status).ClusterPurgeStatus.PropertyChanged += StatusPropertyChanged;
		}

		private void StatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (m_statusPropertiesCausingUpdateEnableStates != null)
			{
				// Filtering by name limits refreshes to properties IsEnabled reads; PurgeState
				// arrives from the purge status object, the others from the general status.
				if (m_statusPropertiesCausingUpdateEnableStates.Contains(e.PropertyName))
				{
					UpdateEnabledState();
				}
			}
		}

		/// <summary>
		/// Matched against PropertyChangedEventArgs.PropertyName; a property read in IsEnabled but
		/// missing from this list would not refresh the item when it changes.
		/// </summary>
		private readonly string[] m_statusPropertiesCausingUpdateEnableStates =
			new[]
			{
				"ConnectionState",
				"IsAcquisitionJobExecuting",
				"PumpPower",
				"PurgeState"
			};

		#region UIItemBaseAbstracts

		/// <summary>
		/// see base
		/// </summary>
		public override string Description
		{
			get { return DriverResources.String_Item_SwitchPurgeOnDescription; }
		}

		public override bool IsCheckStyleItem
		{
			get { return false; }
		}

		public override String Name
		{
			get { return DriverResources.String_Item_SwitchPurgeOnName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}

		public override bool CanClose()
		{
			return true;
		}

		/// <summary>
		/// Caption of Item
		/// </summary>
		public override string Caption
		{
			get { return DriverResources.String_Item_PurgeContainerDescription; }
		}


		protected override ActionUIBase GetControl()
		{
			// Each call builds a new PurgingUI instance.
			return new PurgingUI();
		}

		public override RCDriverBase.UIControls.Base.EUIMode Mode => EUIMode.Manual;

		#endregion //UIItemBaseAbstracts
	}
}
