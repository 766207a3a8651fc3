using System;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

	public class CleanTubesItem : UIItemBase
	{
		/// <summary>
		/// CleanTubesItem
		/// </summary>
		public CleanTubesItem()
		{}

		/// <summary>
		/// Checks run from cheapest to most specific, and any one failing disables the item. It is
		/// offered only when connected, with no action running and no acquisition job executing.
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
            // When the item is initialized again, handlers are removed from the previous status
            // first. Otherwise the old status objects would keep calling this item, and a second
            // subscription would fire twice.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
                ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged -= Status_PropertyChanged;
            }


            base.Initialize(configBO, statusBO, serviceProvider);
			// This sets the initial state before any change event arrives.
			UpdateEnabledState();

            // Both objects are watched because IsRunning lives on ActionExecutionInfo, while the
            // other two properties live on Status.
            this.StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged += Status_PropertyChanged;
		}

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Only the properties read by IsEnabled trigger a refresh. Other changes are ignored
            // to avoid needless updates.
            if (e.PropertyName == "IsRunning" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "ConnectionState")
            {
                this.UpdateEnabledState();
            }
        }

		protected override ActionUIBase GetControl()
		{
			// Clean Tubes defaults to the replenish vial
			int vialnum = 3;
			// The vial falls back to 3 when the status has no replenish vial specified.
			if (((CEStatus)this.StatusBO.Status).ReplenishVialSpecified)
			{
				vialnum = ((CEStatus)this.StatusBO.Status).ReplenishVial.VialNumber;
			}
			// Creating of the UI control...
			return new CleanTubesUI(vialnum);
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
			get { return DriverResources.String_Item_CleanTubesCaption; }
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
			get { return DriverResources.String_Item_CleanTubesDescription; }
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
			get { return DriverResources.String_Item_CleanTubesName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}

	}
}
