/*
 * Provides an interactive item that opens ApplyHighPressureUI. It is enabled only when external
 * pressure is configured, the device is connected and idle, an inlet vial is specified, an outlet
 * vial is specified or MS is installed, and no acquisition job is executing. Initialize moves
 * event subscriptions from any previous status and config objects to the new ones, listening to
 * Status, ActionExecutionInfo and Config. A change to any property that IsEnabled reads triggers
 * UpdateEnabledState, so the enabled state tracks live status and configuration.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class ApplyHighPressureItem : UIItemBase
    {
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;

            // Because this is checked first, a configuration without external pressure disables
            // the item whatever the device status is.
            if (!((CEConfigBO)ConfigBO).Config.IsExternalPressureInstalled) return false;

            if (CommandService == null) return false;

            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;

            // Any running action disables the item, so pressure cannot be applied while another
            // action is in progress.
            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            // Example: with the inlet specified and the outlet not specified, IsMSInstalled true
            // passes both vial checks, while IsMSInstalled false disables the item.
            if (((CEStatusBO)StatusBO).Status.InletVialSpecified == false)
                return false;

            // Outlet vial can be either specified or bypassed
            if (((CEStatusBO)StatusBO).Status.OutletVialSpecified == false
                && ((CEConfigBO)ConfigBO).Config.IsMSInstalled == false)
                return false;


            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;
			
			

            return true;
        }
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
			// Deregister old object to prevent the event gets called multiple times after using the "cancel" button in sequence prop page
			if (null != StatusBO)
			{
				StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
				((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= Status_PropertyChanged;
			}
			// The config handler is removed separately because Config raises its own
			// PropertyChanged, independent of the status objects.
			if (null != ConfigBO)
			{
				ConfigBO.Config.PropertyChanged -= Config_PropertyChanged;
			}

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += Status_PropertyChanged;
            // Configuration is watched too because IsEnabled reads IsExternalPressureInstalled and
            // IsMSInstalled from it, and these can change after Initialize.
            ConfigBO.Config.PropertyChanged += Config_PropertyChanged;

        }

		private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the status property names that IsEnabled reads cause a refresh, and every other
			// change is ignored.
			if (e.PropertyName == "IsRunning" 
				|| e.PropertyName == "IsAcquisitionJobExecuting"
				|| e.PropertyName == "InletVialSpecified"
				|| e.PropertyName == "OutletVialSpecified"
				|| e.PropertyName == "ConnectionState")
			{
				UpdateEnabledState();
			}
		}

		void Config_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsExternalPressureInstalled" || e.PropertyName == "IsMSInstalled")
			{
				UpdateEnabledState();
			}
		}

		/// <summary>
		/// Each call returns a new control instance, so no UI state carries over between openings.
		/// </summary>
		protected override ActionUIBase GetControl()
		{
			return new ApplyHighPressureUI();
		}

		public override bool CanClose()
		{
			return true;
		}

		public override string Caption
		{
			get 
			{
				return Resources.DriverResources.String_Item_ApplyHighPressureCaption;
			}
		}

		public override EUIMode Mode
		{
			get
			{
				return EUIMode.Interactive;
			}
		}

		public override string Description
		{
			get
			{
				return Resources.DriverResources.String_Item_ApplyHighPressureDescription;
			}
		}

		public override bool IsCheckStyleItem
		{
			get
			{
				return false;
			}
		}

		public override string Name
		{
			get
			{
				return Resources.DriverResources.String_Item_ApplyHighPressureName;
			}
		}

		public override bool IsStatusUpdateRequired
		{
			get
			{
				return true;
			}
		}
	}
}
