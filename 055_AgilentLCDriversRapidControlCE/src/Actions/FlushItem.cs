using System;
using Agilent.LCDrivers.RapidControl.CE.Resources;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	/// <summary>
	/// Summary description for FlushUIItem.
	/// </summary>
	public class FlushItem : UIItemBase
	{
        /// <summary>
        /// Overridden. Specifies whether or not the item should be in an enabled or disabled state.
        /// </summary>
        /// <returns>True if the item should be enabled otherwise returns false.</returns>
        protected override bool IsEnabled()
        {
            // The checks run in order and the first failure disables the item, so the base class
            // gets the first say.
            if (base.IsEnabled() == false)
                return false;

            if (CommandService == null)
                return false;

            // Anything other than Ready, including a connection still in progress, keeps the item
            // disabled.
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Ready)
                return false;

            // The cast assumes every status object given to this item is a CEStatusBO; any other
            // type throws here.
            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            // A flush needs an inlet vial in every case.
            if (!((CEStatusBO)StatusBO).Status.InletVialSpecified)
                return false;

            // A missing outlet vial is accepted only when the configuration reports MS installed;
            // with both missing the item is disabled.
            if (!((CEStatusBO)StatusBO).Status.OutletVialSpecified)
                if (!((CEConfigBO)ConfigBO).Config.IsMSInstalled)
                    return false;

            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            return true;
        }

		/// <summary>
		/// Initialize.
		/// </summary>
		/// <param name="configBO">Config business object.</param>
		/// <param name="statusBO">Status business object.</param>
		/// <param name="serviceProvider">The <see cref="System.IServiceProvider"/> service provider object.</param>
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, 
			IServiceProvider serviceProvider)
		{
			// Unsubscribing from the previous objects first stops a repeated Initialize from
			// leaving handlers on old objects or adding duplicates on the same ones.
			if (this.StatusBO != null)
			{
                this.StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
				((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged -=
					this.Status_PropertyChanged;
			}
			if (this.ConfigBO != null)
            {
                this.ConfigBO.Config.PropertyChanged -= this.Config_PropertyChanged;
            }


            // StatusBO and ConfigBO are replaced here, so the unsubscribe above has to come before
            // this call and the subscribe below after it.
            base.Initialize(configBO, statusBO, serviceProvider);

            // The state is set once right away because the handlers below only respond to later
            // changes.
            this.UpdateEnabledState();

 			// IsRunning is raised by ActionExecutionInfo, not by Status, so both sources feed the
 			// same handler.
 			this.StatusBO.Status.PropertyChanged +=
                 this.Status_PropertyChanged;
 			((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged +=
 				this.Status_PropertyChanged;

            // The config is watched as well because IsMSInstalled can change whether a missing
            // outlet vial is allowed.
            this.ConfigBO.Config.PropertyChanged += this.Config_PropertyChanged;
		}

        /// <summary>
        /// This handler is called when a property on the status bo objects has changed.
        /// Some may affect the enabled state so cause an update.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These names must match the properties IsEnabled reads; a new condition there needs
            // its name added here or the item will not refresh when it changes.
            if (e.PropertyName == "IsRunning"
                || e.PropertyName == "IsAcquisitionJobExecuting"
                || e.PropertyName == "InletVialSpecified"
                || e.PropertyName == "OutletVialSpecified"
                || e.PropertyName == "ConnectionState")
            {
                this.UpdateEnabledState();
            }
        }

        /// <summary>
        /// This handler is called when a property on the config bo object has changed.
        /// Some may affect the enabled state so cause an update.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsMSInstalled")
            {
                this.UpdateEnabledState();
            }
        }

        /// <summary>
        /// Gets the control.
        /// </summary>
        /// <returns>Action UI control</returns>
        protected override ActionUIBase GetControl()
        {
            // A new control is built on each call, so the flush duration is not carried over
            // between openings.
            return new FlushUI();
        }

        /// <summary>
        /// Indicates whether it's ok that the item gets closed.
        /// </summary>
        /// <returns>True if only if it's ok.</returns>
        public override bool CanClose()
        {
            return true;
        }

		/// <summary>
		/// Gets the caption.
		/// </summary>
		/// <value>The caption.</value>
		public override string Caption
		{
			get 
			{
				return DriverResources.String_Item_FlushCaption;
			}
		}

		/// <summary>
		/// Gets the mode.
		/// </summary>
		/// <value>The mode.</value>
		public override EUIMode Mode
		{
			get
			{
				return EUIMode.Current;
			}
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public override string Description
		{
			get
			{
				return DriverResources.String_Item_FlushDescription;
			}
		}

		/// <summary>
		/// Gets whether or not the item is a check style item. Always false for a Flush item.
		/// </summary>
		/// <value>Returns false.</value>
		public override bool IsCheckStyleItem
		{
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Gets name.
		/// </summary>
        public override string Name
        {
            get
            {
                return DriverResources.String_Item_FlushName;
            }
        }

        /// <summary>
        /// Gets if status should be refreshed after the item executes.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
			get
			{
                return true;
			}
		}

	}
}
