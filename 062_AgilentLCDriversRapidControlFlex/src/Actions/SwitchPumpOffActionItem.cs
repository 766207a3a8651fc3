using System;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Menu action that sends a single command to switch the pump off.
	/// </summary>
	public class SwitchPumpOffActionItem:FlexCubeActionItem
		{
		#region IDriverItem Members

		/// <summary>
		/// The driver item interface method
		/// that is called before any other driver item method is called.
		/// It passes the config object, the status object and the services container
		/// to the driver item.
		/// </summary>
		/// <param name="configBO">The config object passed to this driver item</param>
		/// <param name="statusBO">The status object passed to this driver item</param>
		/// <param name="serviceProvider">The services container passed to this driver item</param>
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
			{
			base.Initialize(configBO, statusBO, serviceProvider);

			// The pump and its lock state raise their own change events, so the base handler on
			// the device status alone would miss them.
			this.Status.Pump.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			this.Status.Pump.LockState.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			}

		#endregion

		protected override bool IsEnabled()
			{
			if (!base.IsEnabled()) return false;
			//only enable the item if the bnid is connected
			if (Status.ConnectionState != DeviceConnectionStates.Connected)
				return false;

			//Only activate if the pump is not IDLE,
			//Since there is no way to retrieve Status IDLE for dissabled pump
			if (this.Status.Pump.State == FlexCubeStatusPumpStateEnum.IDLE)
				return false;

			// An unlocked pump keeps this item disabled; every other lock state allows it.
			if (this.Status.Pump.LockState.LockState == FlexCubeStatusLockStateEnum.UnLocked)
				return false;

			return true;
			}
		public override string Name
			{
			get
				{
				return string.Format(RapidControl.FlexCube.Resources.DriverResources.String_SwitchPumpName, RapidControl.FlexCube.Resources.DriverResources.String_Off);
				}
			}
		/// <summary>
		/// The description property.
		/// </summary>
		public override string Description
			{
			get
				{
				return string.Format(RapidControl.FlexCube.Resources.DriverResources.String_SwitchPumpDescription, RapidControl.FlexCube.Resources.DriverResources.String_Off);
				}
			}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			ProcessPropertyHasChanged(e.PropertyName);
			}

		protected override List<String> OnGetEnableStateUpdateProperties()
			{
			List<string> extendedProperties = new List<string>();
			// These names must match the properties IsEnabled reads. "State" and "LockState" come
			// from the pump objects subscribed in Initialize.
			extendedProperties.Add("ConnectionState");
			extendedProperties.Add("State");
			extendedProperties.Add("LockState");
			return extendedProperties;
			}
		protected override List<ICommand> OnGetActions()
			{

			// return a program item
			FlexCubeCommand_SwitchPump command = new FlexCubeCommand_SwitchPump(Config);
			// false asks for the pump to be switched off; the list always holds exactly this one
			// command.
			command.State=false;

			List<ICommand> commandlist = new List<ICommand>();
			commandlist.Add(command);
			return commandlist;
			}
		}
	}
