/*
 * Offers the Flexcube prime dialog as a direct-control UI item for the sampler. IsEnabled decides
 * availability from several checks: the base check, the command service, the connection state, the
 * sampler's Flexcube prime and auto-clean flags, and the manual control mode.
 * Status_PropertyChanged re-runs that check whenever one of the status properties it reads
 * changes. GetControl hands out a new FlexcubePrimeUI, which builds and sends the prime command
 * itself.
 */
using System;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    public class FlexcubePrimeItem : UIItemBase
    {
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (this.CommandService == null)
                return false;

            if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            // The cast throws InvalidCastException if the status object is not a SamplerStatusBO.
            SamplerStatusBO samplerStatusBO = (SamplerStatusBO)StatusBO;

			// Priming is blocked while a prime or an auto-clean is already running. The stop item
			// uses the opposite prime test, so the two items are never both enabled through this
			// flag.
			if (samplerStatusBO.Status.FlexcubePrimeRunning)
				return false;

			if (samplerStatusBO.Status.FlexcubeAutoCleanRunning)
                return false;

            // Example: with the device connected and idle, mode Auto and an acquisition job
            // executing gives false, while AlwaysOn gives true even during that job.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.AlwaysOn:
                    return true;
                case ManualControlModeEnum.AlwaysOff:
                    return false;
                case ManualControlModeEnum.Auto:
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            
			UpdateEnabledState();

			// Property names are matched as literal strings in Status_PropertyChanged, so renaming
			// a status property would stop refreshing this item.
			StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "FlexcubeAutoCleanRunning" ||
                e.PropertyName == "FlexcubePrimeRunning" ||
				e.PropertyName == "IsAcquisitionJobExecuting")
				UpdateEnabledState();
		}

        protected override ActionUIBase GetControl()
        {
            return new FlexcubePrimeUI();
        }

        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get
            {
                return DriverResources.String_Item_FlexcubePrimeCaption;
            }
        }

        public override EUIMode Mode
        {
            get
            {
                return EUIMode.DirectControl;
            }
        }

        public override string Description
        {
            get
            {                
                return DriverResources.String_Item_FlexcubePrimeDescription;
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
                return DriverResources.String_Item_FlexcubePrimeName;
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
