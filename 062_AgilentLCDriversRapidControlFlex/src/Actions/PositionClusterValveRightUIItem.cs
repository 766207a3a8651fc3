using System;
using System.ComponentModel;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;



namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Implements the item that calls the position cluster dialog box of the right valve
	/// </summary>
	public class PositionClusterValveRightUIItem : RCDriverBase.Actions.ControlUIBaseItem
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
			// The enabled state depends on three sources, the device status, the right valve and
			// its lock state, so all three are subscribed to the same handler.
			StatusBO.Status.PropertyChanged +=new PropertyChangedEventHandler(Status_PropertyChanged);
			((FlexCubeStatus)StatusBO.Status).ValveRight.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			((FlexCubeStatus)StatusBO.Status).ValveRight.LockState.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			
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
			
			// true selects the right valve; PositionClusterUI reads the right valve's partner
			// setting only when this flag is set.
			return new Agilent.LCDrivers.RapidControl.FlexCube.Actions.PositionClusterUI(true);
			}


		protected override bool IsEnabled()
			{
			// Reaching this return means the base check is false, so the item stays disabled; the
			// base check runs a second time here.
			if (!base.IsEnabled()) return base.IsEnabled();


			FlexCubeStatus status = (FlexCubeStatus)StatusBO.Status;
			// The item stays disabled unless the device is connected, the right valve is specified
			// and that valve is not unlocked.
			if (status.ConnectionState != DeviceConnectionStates.Connected)
				return false;

			if (!status.ValveRightSpecified)
				return false;

			// Any lock state other than UnLocked enables the item.
			if (status.ValveRight.LockState.LockState ==FlexCubeStatusLockStateEnum.UnLocked)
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
		/// Returns the value of String_ValveRightPositionClusterCaption.
		/// </value>
		public override string Caption
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveRightPositionClusterCaption;
				}
			}
		/// <summary>
		/// The description property. 
		/// </summary>
		/// <value>
		/// Returns the value of String_ValveRightPositionClusterDescription.
		/// </value>
		public override string Description
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveRightPositionClusterDescription;
				}
			}
		/// <summary>
		/// The name property. 
		/// </summary>
		/// <value>
		/// Returns the value of String_ValveRightPositionClusterName.
		/// </value>
		public override string Name
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_ValveRightPositionClusterName;
				}
			}


		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			// The handler listens on three objects, so only these property names trigger a refresh
			// and every other change is ignored. "LockState" matches whichever of the subscribed
			// objects raises it.
			if (e.PropertyName == "ConnectionState" || e.PropertyName == "ValveRightSpecified" || e.PropertyName == "LockState")
				{
				UpdateEnabledState();
				}
			}
		}
	}
