/*
 * Puts a menu item on the sampler's controls that opens the Flexcube autoclean panel. The item is
 * usable only when the device is connected and neither a Flexcube prime nor an autoclean is
 * running. Manual control mode can also block it. Initialize sets the starting enabled state and
 * then subscribes to status changes. From then on, the handler re-checks the state whenever one of
 * the properties that IsEnabled reads changes.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
	public class FlexcubeAutoCleanItem : UIItemBase
    {
        /// <summary>
        /// Checks are made cheapest first, and any failing one returns false. The casts to
        /// SamplerStatusBO throw InvalidCastException if the status object is a different type.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            if (((SamplerStatusBO)StatusBO).Status.FlexcubePrimeRunning)
                return false;

            if (((SamplerStatusBO)StatusBO).Status.FlexcubeAutoCleanRunning)
                return false;
            
            // With no manual control the item is enabled. If this item's panel is already launched
            // it is disabled. Any other mode enables it only while no acquisition job is
            // executing.
            switch(ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.NotInManualControl:
                    return true;                    
                case RCDriverBase.ManualControlModeEnum.UIItemHasBeenLaunched:
                    return false;
                default: 
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }



        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the enabled state from the status as it is now, because the subscription below
            // reacts only to later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as strings. A property that IsEnabled starts reading must
            // be added here too, or the enabled state will go stale when it changes.
            if ( e.PropertyName == "ConnectionState" ||
                 e.PropertyName == "FlexcubeAutoCleanRunning" ||
                 e.PropertyName == "FlexcubePrimeRunning" ||
                 e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

		/// <summary>
		/// Each call creates a new panel instance.
		/// </summary>
		protected override ActionUIBase GetControl()
		{
			return new FlexcubeNSBFAutocleanUI();
		}		

		public override bool CanClose()
		{
			return true;
		}

	    #region UIAction Members

		public override string Caption
		{
            get { return DriverResources.String_Item_FlexcubeAutocleanCaption; }
		}

		public override EUIMode Mode
		{
			get { return EUIMode.Show; }
		}

		public override string Description
		{
            get { return DriverResources.String_Item_FlexcubeAutocleanDescription; }
		}

		public override bool IsCheckStyleItem
		{
			get { return false; }
		}

		public override string Name
		{
            get { return DriverResources.String_Item_FlexcubeAutocleanName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}
		#endregion
	}
}
