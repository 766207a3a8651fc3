/*
 * Menu action that starts conditioning. CreateCommand builds a conditioning command with
 * ConditioningOn true, and IsSwitchAllowed decides from the pump status whether the action is
 * offered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Starts conditioning; enabled only while the status reports that no conditioning runs.
    /// </summary>
    public class SwitchConditioningOnItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_ConditioningType(config) { ConditioningOn = true };
        }

        /// <summary>
        /// Names the status property that IsSwitchAllowed reads, so the two must be changed
        /// together.
        /// </summary>
        protected override string StatusPropertyName
        {
            get { return "IsConditioningExecuting"; }
        }

        protected override bool IsSwitchAllowed(IPumpStatus status)
        {
            // Requires the Specified flag and no running conditioning. With the flag unreported,
            // neither this action nor the off action is allowed.
            return status.IsConditioningExecutingSpecified && !status.IsConditioningExecuting;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchConditioningOnName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchConditioningOnDescription; }
        }
    }
}
