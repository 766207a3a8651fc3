using System;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

	public class ChangeCassetteItem : UIItemBase
	{
		/// <summary>
		/// ChangeCassetteItem
		/// </summary>
		public ChangeCassetteItem()
		{}

		/// <summary>
		/// This uses the same gating as CleanTubesItem: it needs a command service, a connected
		/// instrument, no running action and no executing acquisition job.
		/// </summary>
		protected override bool IsEnabled()
		{
			if (!base.IsEnabled())
			{
				return false;
			}
			if (this.CommandService == null)
			{
				return false;
			}
			if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
			{
				return false;
			}
			if ( ((CEStatusBO)this.StatusBO).Status.ActionExecutionInfo.IsRunning )
			{
				return false;
			}
			return !this.StatusBO.Status.IsAcquisitionJobExecuting;
		}

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
		{
            // On re-initialization, handlers are detached from the old status objects. This
            // prevents duplicate calls and stops stale objects from referencing this item.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
                ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged -= Status_PropertyChanged;
            }


            base.Initialize(configBO, statusBO, serviceProvider);
			// This evaluates the enabled state once, because no change event may arrive until the
			// status actually changes.
			UpdateEnabledState();

            // ActionExecutionInfo raises IsRunning separately from Status, so both need a
            // subscription.
            this.StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged += Status_PropertyChanged;
		}

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // These names must match the properties read in IsEnabled. If a check is added there,
            // add its property name here too.
            if (e.PropertyName == "IsRunning" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "ConnectionState")
            {
                this.UpdateEnabledState();
            }
        }

		protected override ActionUIBase GetControl()
		{
			// Creating of the UI control...
			return new ChangeCassetteUI();
		}

		public override bool CanClose()
		{
			return true;
		}

		/// <summary>  Gets the caption of the specific action item. 
		/// This caption in the specific place would
		/// be used to display the localized version of the Caption at the specific place.
		/// (for example, it would be used by RapidControl like as context menu item).
		/// If Item.IsCheckStyleItem == true, then Caption will be used by RapidControl like a button tooltip.
		/// </summary>
		public override string Caption
		{
			get { return DriverResources.String_Item_ChangeCassetteCaption; }
		}
		
		
		/// <summary>  Gets specific mode of using the UI control. 
		/// Depending on this mode some behavior engine would works. 
		/// </summary>
		public override EUIMode Mode
		{
			get { return EUIMode.SemiModal; }
		}


		/// <summary>  Gets a localized description of the specific action item 
		/// This description would be used to display the description at the place of calling.
		/// (for example, tooltip)
		/// </summary>
		public override string Description
		{
			get { return DriverResources.String_Item_ChangeCassetteDescription; }
		}


		/// <summary>
		/// Gets whether the item is displayed as a check-style button.
		/// </summary>
		public override bool IsCheckStyleItem
		{
			get { return false; }
		}


		/// <summary>  Gets non-localized name of the specific action item
		/// This name would be used to save/load information about 
		/// the specific control (like UI settings), and in all 
		/// similar situations that require the string in English.
		/// </summary>
		public override string Name
		{
			get { return DriverResources.String_Item_ChangeCassetteName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}

	}
}
