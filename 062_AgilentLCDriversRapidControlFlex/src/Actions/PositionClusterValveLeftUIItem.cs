using System;
using System.ComponentModel;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;



namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Implements the item that calls the position cluster dialog box of the left valve
	/// </summary>
	public class PositionClusterValveLeftUIItem : RCDriverBase.Actions.ControlUIBaseItem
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
			// The same handler is attached to the device status, the left valve and its lock
			// state, so a change in any of them refreshes the enabled state.
			StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			((FlexCubeStatus)StatusBO.Status).ValveLeft.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			((FlexCubeStatus)StatusBO.Status).ValveLeft.LockState.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			}

		#endregion

		/// <summary>
		/// Calls the derived instance of the adapter class which this
		/// driver item controlls
		/// </summary>
		/// <returns>
		/// The derived adapter instance.
		/// </returns>
		protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
			{
			
			// false selects the left valve; see the constructor of PositionClusterUI.
			return new Agilent.LCDrivers.RapidControl.FlexCube.Actions.PositionClusterUI(false);
			}


		protected override bool IsEnabled()
			{
			// The base check is false on this path, so the method returns false after calling it a
			// second time.
			if (!base.IsEnabled()) return base.IsEnabled();


			FlexCubeStatus status = (FlexCubeStatus)StatusBO.Status;
			// The item stays disabled unless the device is connected, the left valve is specified
			// and that valve is not unlocked.
			if (status.ConnectionState != DeviceConnectionStates.Connected)
				return false;

			if (!status.ValveLeftSpecified)
				return false;

			if (status.ValveLeft.LockState.LockState ==FlexCubeStatusLockStateEnum.UnLocked)
				return false;


			return true;
			}

		public override bool IsStatusUpdateRequired
			{
			get
				{
				return true;
				}
			}
		/// <summary>
		/// The caption property. 
		/// </summary>
		/// <value>
		/// Returns the value of String_ValveLeftPositionClusterCaption.
		/// </value>
		public override string Caption
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveLeftPositionClusterCaption;
				}
			}
		/// <summary>
		/// The description property. 
		/// </summary>
		/// <value>
		/// Returns the value of String_ValveLeftPositionClusterDescription.
		/// </value>
		public override string Description
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveLeftPositionClusterDescription;
				}
			}
		/// <summary>
		/// The name property. 
		/// </summary>
		/// <value>
		/// Returns the value of String_ValveLeftPositionClusterName.
		/// </value>
		public override string Name
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveLeftPositionClusterName;
				}
			}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			// The names must match the status properties that IsEnabled reads; a renamed property
			// would silently stop the refresh.
			if (e.PropertyName == "ConnectionState" || e.PropertyName == "ValveLeftSpecified" || e.PropertyName == "LockState")
				{
				UpdateEnabledState();
				}
			}
		}
	}
