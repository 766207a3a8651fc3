using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Base class for the FlexCube action items that send direct control commands.
	/// </summary>
	public abstract class FlexCubeActionItem : ActionItemBase
		{
		#region Fields

		List<string> m_onUpdateProperties;


		#endregion

		#region Methods
		#region Overrides of ActionItemBase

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
			// The acquisition job flag is always watched because IsEnabled reads it in the default
			// manual control mode. Subclass names are added on top of it.
			m_onUpdateProperties = new List<string>(new string[]{
				"IsAcquisitionJobExecuting"});
			m_onUpdateProperties.AddRange(this.OnGetEnableStateUpdateProperties());
			// The enabled state is evaluated once before the first status change, so the item
			// starts in the right state.
			this.UpdateEnabledState();

			this.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
			}

		private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
			{
			ProcessPropertyHasChanged(e.PropertyName);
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
			if (!base.IsEnabled()) return false;
			// Without a command service Execute could not send anything, so the item stays
			// disabled.
			if(this.CommandService == null) return false;
			// Enable and Disable override the acquisition state; any other mode disables the item
			// while an acquisition job is executing.
			switch (this.ManualControlMode)
				{
				case ManualControlModeEnum.Enable:
					return true;
				case ManualControlModeEnum.Disable:
					return false;
				default:
					return !this.Status.IsAcquisitionJobExecuting;
				}
			}
		#region Overrides of ControlItemBase

		public override bool IsCheckStyleItem
			{
			get
				{
				return false;
				}
			}

		#endregion

		public override bool IsStatusUpdateRequired
			{
			get
				{
				return true;
				}
			}
		#endregion

		#region Overrides of ItemBase

		/// <summary>
		/// handles the execution of the actual action
		/// (you get the idea...)
		/// </summary>
		public override void Execute()
			{
			List<ICommand> commands =this.OnGetActions();
			
			// send only the commands that are not null.
			foreach (ICommand ctrlItem in commands)
				{
				// Null entries from OnGetActions are skipped; every other command is sent on its
				// own direct control call, in list order.
				if(ctrlItem == null) continue;
				CommandService.DoDirectControl(ctrlItem);
				}
			}
		#endregion
		#endregion

		public override EItemCheckState CheckState
			{
			get
				{
				return EItemCheckState.CheckNotApplicable;
				}
			}
		protected void ProcessPropertyHasChanged(string propertyName)
			{
			// Only names in the watch list trigger an update. Because the list holds bare names, a
			// matching name from any subscribed object counts.
			if (this.m_onUpdateProperties.Contains(propertyName))
				this.UpdateEnabledState();
			}


		protected FlexCubeStatus Status
			{
			get { return (FlexCubeStatus)this.StatusBO.Status; }
			}

		protected FlexCubeConfig Config
			{
			get { return (FlexCubeConfig)this.ConfigBO.Config; }
			}

		protected abstract List<ICommand> OnGetActions();

		protected abstract List<string> OnGetEnableStateUpdateProperties();
		}
	}
