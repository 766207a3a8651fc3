/*
 * UV lamp menu group: a container with two items that switch the lamp on and off. Both items hold
 * a switch-lamp command built once in Initialize, differing only in SwitchOn, and send it directly
 * on Execute. Their enabled state combines connection, the lamp's current state and the manual
 * control mode. It is recomputed when connection, acquisition job or lamp state changes. At the
 * lamp check, Off is offered in every lamp state except off, and On only when the lamp is off.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    public class UVLampContainerItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ContainerItemBase 
    {
        /// <summary>
        /// Lists the child item types: switch on, then switch off.
        /// </summary>
        protected override System.Collections.Generic.List<Type> GetSubTypeList()
        {
            var typeList = new System.Collections.Generic.List<System.Type>();

            typeList.Add(typeof(SwitchUVLampOnItem));
            typeList.Add(typeof(SwitchUVLampOffItem));

            return typeList;
        }

        public override string Description
        {
              get { return Resources.DriverResources.String_Item_UVLampContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
              get { return false; }
        }

        /// <summary>
        /// The container does not follow status; its child items do.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        public override string Name
        {
           get { return Resources.DriverResources.String_Item_UVLampContainerName; }
        }       
    }

    public class SwitchUVLampOffItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        /// <summary>
        /// Same command type as the on item, with SwitchOn false here; built in Initialize and null
        /// before.
        /// </summary>
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_SwitchUVLampType m_Action;

        protected override bool IsEnabled()
        {
            // Base checks come first; then a command service and a live connection are needed
            // before the lamp state is looked at.
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.DeviceConnectionState_Connect)
                return false;

            // Disabled only when the lamp is exactly off, so any other lamp state leaves switching
            // off possible.
            if ((StatusBO.Status as VwdStatus).UVLampState == VwdLampStateEnum.LampState_Off)
                return false;

            // Manual control mode decides last: Allowed always enables, NotAllowed always
            // disables, and any other mode enables only when no acquisition job is executing. For
            // example, lamp on, connected, another mode and a job running gives false.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.ManualControlMode_Allowed:
                    {
                        return true;
                    }

                case ManualControlModeEnum.ManualControlMode_NotAllowed:
                    {
                        return false;
                    }

                default:
                    {
                        return !StatusBO.Status.IsAcquisitionJobExecuting;
                    }
            }
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                // Removes the handler from the status object being replaced, so a repeated
                // Initialize does not subscribe twice.
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            // The first enabled check runs before subscribing; later checks come from
            // PropertyChanged.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_SwitchUVLampType((VwdConfig)ConfigBO.Config);
            // Setting SwitchOn to false makes this command the off switch; the on item sets it
            // true.
            m_Action.SwitchOn = false;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsAcquisitionJobExecuting is tracked because the default manual control mode branch
            // depends on it.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting"
                || e.PropertyName == "UVLampState")
            {
                UpdateEnabledState();
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState CheckState
        {
            get
            {
                return Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState.Unchecked;
            }            
        }

        public override void Execute()
        {
            // Sends the stored off command directly through the command service.
            CommandService.DoDirectControl(m_Action);
        }
        public override string Description
        {
            get 
            {
                return Resources.DriverResources.String_Item_SwitchUVLampOffDescription;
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
                return Resources.DriverResources.String_Item_SwitchUVLampOffName;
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

    public class SwitchUVLampOnItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        /// <summary>
        /// Same command type as the off item; set to switch on in Initialize.
        /// </summary>
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_SwitchUVLampType m_Action;

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            // Without a command service Execute has nothing to send through, so the item stays
            // disabled.
            if (CommandService == null)
                return false;
            
            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.DeviceConnectionState_Connect)
                return false;

            // Enabled only when the lamp is exactly off; any other lamp state disables switching
            // on.
            if ((StatusBO.Status as VwdStatus).UVLampState != VwdLampStateEnum.LampState_Off)
                return false;

            // Same mode rule as the off item: Allowed enables, NotAllowed disables, and other
            // modes enable only when no acquisition job is executing.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.ManualControlMode_Allowed:
                    {
                        return true;
                    }

                case ManualControlModeEnum.ManualControlMode_NotAllowed:
                    {
                        return false;
                    }

                default:
                    {
                        return !StatusBO.Status.IsAcquisitionJobExecuting;
                    }
            }
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                // Detaches from the previous status object before base.Initialize replaces it.
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_SwitchUVLampType((VwdConfig)ConfigBO.Config);
            // True makes this command the on switch.
            m_Action.SwitchOn = true;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Filters to the properties IsEnabled reads for connection, job and lamp state.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting"
                || e.PropertyName == "UVLampState")
            {
                UpdateEnabledState();
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState CheckState
        {
            get
            {
                return Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState.Unchecked;
            }            
        }

        public override void Execute()
        {
            // Sends the stored on command directly through the command service.
            CommandService.DoDirectControl(m_Action);
        }
        public override string Description
        {
            get 
            {
                return Resources.DriverResources.String_Item_SwitchUVLampOnDescription;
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
                return Resources.DriverResources.String_Item_SwitchUVLampOnName;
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
