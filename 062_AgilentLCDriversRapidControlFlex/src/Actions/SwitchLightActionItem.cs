/*
 * Defines a FlexCube action item that takes its display name and description from driver resources
 * and leaves initialization and enablement to the action base class. Initialize builds a
 * switch-light command from the FlexCube configuration, and a status handler refreshes the enabled
 * state when the connection state changes.
 */
#region Using Directives

using System;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase.Controller;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

#endregion

namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
{
    public class SwitchLightActionItem : ActionItemBase
    {
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Call base driver first
            base.Initialize(configBO, statusBO, serviceProvider);

            // The 'as' cast yields null when the configuration is not a FlexCubeConfig, and the
            // command then receives null.
            FlexCubeCommand_SwitchLight commandChamberEnable = new FlexCubeCommand_SwitchLight(configBO.Config as FlexCubeConfig);            
        }

        protected override bool IsEnabled()
        {
            // Only the base checks decide enablement; this override adds no conditions of its own.
            if (!base.IsEnabled())
                return false;

            return true;
        }

        /// <summary>
        /// Name
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_SwitchLightItemName; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_SwitchLightItemDescription; }
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other status property changes are ignored, so only connection changes trigger a
            // recomputation of the enabled state.
            if (e.PropertyName == "ConnectionState")
            {
                UpdateEnabledState();
            }
        }
    }

}
