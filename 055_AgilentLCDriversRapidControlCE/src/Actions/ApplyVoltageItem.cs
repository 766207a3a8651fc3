using System;
using System.ComponentModel;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;


namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	// =====================================================================
    /// <summary>
    /// This class sets the keybinding of Apply Voltage message which is shown in the tooltip and the context menus of the cepump and ceac view.
    /// </summary>
	// =====================================================================
	public  class ApplyVoltageItem:UIItemBase
	{
        /// <summary>
        /// the keybinding command for ApplyVoltage
        /// </summary>
        /// <seealso cref="M:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.IsEnabled()" />
		protected override bool IsEnabled()
		{
		    // Base conditions and a missing command service are checked first, so the status
		    // checks run only on an initialized item.
		    if (!base.IsEnabled()) return false;

		    if (CommandService == null) return false;

			if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Online)
				return false;
			
			// The casts assume the status object is a CEStatusBO and the config object is a
			// CEConfigBO. Any other type throws here.
			if(((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
				return false;

			if (((CEStatusBO)StatusBO).Status.InletVialSpecified == false)
				return false;

		    // An outlet vial is required only when no MS is installed. With MS installed, a
		    // missing outlet vial does not disable the item.
		    if ((((CEStatusBO)StatusBO).Status.OutletVialSpecified == false) && 
                (((CEConfigBO)ConfigBO).Config.IsMSInstalled == false)) return false;


		    
		    if (StatusBO.Status.IsAcquisitionJobExecuting) return false;

			return true;
		}

		public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			// Before the base replaces the old status and config objects, detach from them. A
			// repeated Initialize then leaves no duplicate or stale handlers.
			if (StatusBO != null)
			{
				StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
				((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= Status_PropertyChanged;
		
			}
			if (ConfigBO != null)
				ConfigBO.Config.PropertyChanged -= Config_PropertyChanged;

			base.Initialize (configBO, statusBO, serviceProvider);

			// Evaluate the state once so the item is correct before any change event arrives.
			UpdateEnabledState();

			StatusBO.Status.PropertyChanged += Status_PropertyChanged;
			((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += Status_PropertyChanged;
			ConfigBO.Config.PropertyChanged += Config_PropertyChanged;
		} 
		

		void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{		
			// These names must match every status property read in IsEnabled. A new condition
			// added there also needs its name here, or the enabled state stays stale until some
			// other listed property changes.
			if(e.PropertyName == "IsRunning" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "InletVialSpecified" || e.PropertyName == "OutletVialSpecified" || e.PropertyName == "ConnectionState")
			{
				UpdateEnabledState();
			}
		}
		void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{		
			// IsMSInstalled is the only config value that IsEnabled reads.
			if(e.PropertyName == "IsMSInstalled")
			{
				UpdateEnabledState();
			}

		}

		#region UIItemBase Members
        /// <summary>
        /// Gets the control.
        /// </summary>
        /// <value></value>
        /// <returns>ApplyVoltageUI</returns>
        /// <seealso cref="M:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.GetControl()" />
		protected override ActionUIBase GetControl()
		{
			// Each call builds a new control, so no dialog state carries over between openings.
			ApplyVoltageUI ctrl = new ApplyVoltageUI();
			
			return ctrl;
		}
        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        /// <seealso cref="M:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.CanClose()" />
		public override bool CanClose()
		{
			// Closing is never blocked.
			return true;
		}

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value></value>
        /// <returns>caption</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.Caption" />
		public override string Caption
		{
			get
			{
                return Resources.DriverResources.String_Item_ApplyVoltageCaption; 
			} 
		}
		
        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <returns>Mode</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.Mode" />
		public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode Mode
		{
			get { return Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode.ModeAction; } 
		}
		
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value></value>
        /// <returns>strdiscription</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.Description" />
		public override string Description
		{
			get
			{
                return Resources.DriverResources.String_Item_ApplyVoltageDescription; 
			}
		}
		
        /// <summary>
        /// Gets a value indicating whether this instance is check style item.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is check style item; otherwise, <c>false</c>.
        /// </value>
        /// <returns>False</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.IsCheckStyleItem" />
		public override bool IsCheckStyleItem
		{
			get{return false;}
		}
		
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value></value>
        /// <returns>Apply Voltage</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.Name" />
		public override string Name
		{
			get
			{
				return Resources.DriverResources.String_Item_ApplyVoltageName; 
			}
		}

        /// <summary>
        ///  Gets a value indicating whether this instance is status update required.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is status update required; otherwise, <c>false</c>.
        ///  </value>
        /// <returns>True</returns>
        /// <seealso cref="P:Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.UIItemBase.IsStatusUpdateRequired" />
        public override bool IsStatusUpdateRequired { get { return true; } }
#endregion

	}
}
