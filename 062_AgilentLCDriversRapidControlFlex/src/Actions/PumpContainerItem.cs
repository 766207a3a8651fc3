/*
 * Groups the pump actions under one container and enables it by the manual control mode and
 * acquisition state. Initialize subscribes to the status PropertyChanged event. Changes to
 * ConnectionState, State or IsAcquisitionJobExecuting call UpdateEnabledState, which evaluates
 * IsEnabled again. GetSubTypeList names the switch off, switch on and execute command items. The
 * shadowing StatusBO property gives typed access to the FlexCube status that Status and IsEnabled
 * read.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;



namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Container item that groups the pump action items.
	/// </summary>
	public class PumpContainerItem : ContainerItemBase
		{
		#region Methods

		#region Overrides of ItemBase

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
			{
			// A non-null StatusBO means the item was initialized before, so the old handler is
			// detached to avoid a second subscription; a new delegate removes it because delegates
			// compare by target and method.
			if(StatusBO != null)	this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
			base.Initialize(configBO, statusBO, serviceProvider);
			// Computes the enabled state once right away instead of waiting for the first property
			// change.
			this.UpdateEnabledState();
			this.StatusBO.Status.PropertyChanged +=  new PropertyChangedEventHandler(Status_PropertyChanged);
			}

		/// <summary>
		/// this method returns whether this item should be enabled
		/// it's overrloaded by the base classes to add 
		/// a more specific mechanism to disable items
		/// </summary>
		/// <returns>
		/// <c>true</c> if the items should be enabled; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsEnabled()
			{
			// A base veto always wins over the manual control mode.
			if (!base.IsEnabled()) return false;
			switch (this.ManualControlMode)
				{
				case ManualControlModeEnum.Enable:
					return true;
				case ManualControlModeEnum.Disable:
					return false;
				// Example: the mode is neither Enable nor Disable and IsAcquisitionJobExecuting is
				// true, so this returns false; once the job stops it returns true. Enable keeps
				// the item on even during acquisition.
				default:
					return !this.Status.IsAcquisitionJobExecuting;
				}
			}
		#endregion

		#region Overrides of ControlItemBase

		public override string Name
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_PumpContainerItemName;
				}
			}
		public override string Description
			{
			get
				{
				return RapidControl.FlexCube.Resources.DriverResources.String_PumpContainerItemDescription;
				}
			}

		public override bool IsCheckStyleItem
			{
			get
				{
				return false;
				}
			}

		public override bool IsStatusUpdateRequired
			{
			get
				{
				return true;
				}
			}

		protected override List<Type> GetSubTypeList()
			{
			// A new list is built on each call and holds the three child item types.
			List<Type> types = new List<Type>();
			types.Add(typeof(SwitchPumpOffActionItem));
			types.Add(typeof(SwitchPumpOnActionItem));
			types.Add(typeof(PumpExecuteCommandlUIItem));
			return types;
			}
		#endregion
		#endregion
		#region EVent Handlers
		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			// Any other property name is ignored, so only these three cause a recheck.
			if(e.PropertyName == "ConnectionState" || e.PropertyName == "State" || e.PropertyName == "IsAcquisitionJobExecuting")
				{
				UpdateEnabledState();
				}
			}
		#endregion

		public new Agilent.LCDrivers.FlexCube.BusinessObjects.FlexCubeStatusBO StatusBO
			{
			// The cast throws if the status object passed to Initialize is not a FlexCubeStatusBO.
			get { return (Agilent.LCDrivers.FlexCube.BusinessObjects.FlexCubeStatusBO)base.StatusBO; }
			}

		private Agilent.LCDrivers.FlexCube.BusinessObjects.FlexCubeStatus Status
			{
			get { return this.StatusBO.Status; }
			}
		}
	}
