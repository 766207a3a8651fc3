/*
 * Adds a sampler action that switches the tray illumination off. Initialize prepares a
 * switch-illumination command with SwitchOn fixed to false, so every Execute sends an off request.
 * It also subscribes to status changes, so the enabled state is recomputed when the connection
 * state, the acquisition-job flag or the illumination flag changes. IsEnabled offers the action
 * only on a Ready connection with the illumination currently on, and then applies the manual
 * control mode.
 */
using System;
using System.Linq;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    [Item(Category = EUIItemCategory.Actions, UICategory = "Sampler")]
    public class SwitchIlluminationOffItem : ActionItemBase
    {
        #region Private Fields

        /// <summary>
        /// Built once in Initialize and sent unchanged on every Execute; it stays null until
        /// Initialize has run.
        /// </summary>
        private SamplerCommand_SwitchIlluminationType m_command;

        #endregion

        #region Public Methods

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                // Detaching from the previous status object first stops repeated Initialize calls
                // from stacking handlers.
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // initialize configBO, StatusBO and ServiceProvider
            base.Initialize(configBO, statusBO, serviceProvider);

            // update enabled state
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            // The cast requires the configuration to be a SamplerConfig, otherwise
            // InvalidCastException is thrown.
            m_command = new SamplerCommand_SwitchIlluminationType((SamplerConfig)ConfigBO.Config);
            // Setting SwitchOn to false once makes this item off-only; switching the illumination
            // on needs a separately configured command.
            m_command.SwitchOn=false;
        }

        #endregion

        #region Protected Methods

        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            // special enabling logic from status
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Ready)
            {
                return false;
            }

            // Requires the status to be a SamplerStatus. The item is disabled when the
            // illumination is already off, so it is offered only when there is something to switch
            // off.
            if (!((SamplerStatus)StatusBO.Status).IsTrayIlluminationOn)
            {
                return false;
            }

            // special enabling logic from RequestedState
            switch (ManualControlMode)
            {
                // Allowed enables the item even during an acquisition, provided the earlier gates
                // passed.
                case ManualControlModeEnum.Allowed:
                    {
                        return true;
                    }
                case ManualControlModeEnum.NotAllowed:
                    {
                        return false;
                    }
                default:
                    {
                        // For any other mode, a running acquisition job disables the item.
                        return (StatusBO.Status.IsAcquisitionJobExecuting == false);
                    }
            }
        }

        #endregion

        #region Private Methods

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsTrayIlluminationOn is watched because IsEnabled reads it; for example, the
            // illumination turning on makes the item enabled again.
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting") || (e.PropertyName == "IsTrayIlluminationOn"))
            {
                UpdateEnabledState();
            }
        }

        #endregion


        #region IUIItem Members

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.NotChecked; }
        }

        public override void Execute()
        {
            // Sends the prepared off command; the item does not check the current illumination
            // state here.
            CommandService.DoDirectControl(m_command);
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchIlluminationOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchIlluminationOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion

    }
}
