/*
 * A manual-control menu action that sends a balance command to the device. Initialize subscribes
 * to status changes so the enabled state is recomputed when connection or acquisition state
 * changes. Initialize also builds the command once from the configuration, and Execute reuses it,
 * so Initialize must run before Execute.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Rid.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Rid.Actions
{
    public class BalanceItem : ActionItemBase
    {
        /// <summary>
        /// Built in Initialize from the current configuration and sent on every Execute.
        /// </summary>
        private RidCommand_BalanceType m_Action;

        /// <summary>
        /// Enabled only if the base allows it, a command service exists and the device is
        /// connected. The mode then decides: AlwaysEnabled gives true, Disabled gives false, and
        /// any other mode enables only while no acquisition job runs.
        /// </summary>
        protected override bool IsEnabled()
        {
            if ( !base.IsEnabled() )
            {
                return false;
            }
            if ( CommandService == null )
            {
                return false;
            }
            if ( StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected )
            {
                return false;
            }
            switch ( base.ManualControlMode )
            {
                case ManualControlModeEnum.AlwaysEnabled:
                    return true;
                case ManualControlModeEnum.Disabled:
                    return false;
                default:
                    return !base.StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO,
            IGenericLCStatusBO statusBO,
            System.IServiceProvider serviceProvider)
        {
            // Detaching from the old status first avoids a duplicate subscription if Initialize is
            // called again.
            if ( StatusBO != null )
            {
                ( (INotifyPropertyChanged)StatusBO.Status ).PropertyChanged -= Status_PropertyChanged;
            }

            base.Initialize( configBO, statusBO, serviceProvider );
            // Sets the initial state, since the handler only reacts to later changes.
            UpdateEnabledState();

            ( (INotifyPropertyChanged)StatusBO.Status ).PropertyChanged += Status_PropertyChanged;

            // Casting through object lets the compiler accept the conversion. It throws
            // InvalidCastException at runtime if the config is not a RidConfig.
            m_Action = new RidCommand_BalanceType( (RidConfig)(object)ConfigBO.Config );
        }

        private void Status_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // Only these two properties affect IsEnabled, so other changes are ignored.
            if ( ( e.PropertyName == "ConnectionState" )
                || ( e.PropertyName == "IsAcquisitionJobExecuting" ) )
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Unchecked; }
        }

        public override void Execute()
        {
            // Sends the command built in Initialize.
            CommandService.DoDirectControl( m_Action );
        }

        public override string Description
        {
            get { return DriverResources.String_Item_BalanceDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_BalanceName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
