/*
 * Menu action that stops extended purging. CreateCommand builds a purge command with PurgeOn
 * false, and IsSwitchAllowed decides from the pump status whether the action is offered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Stops extended purging; enabled only while the status reports a running purge.
    /// </summary>
    public class SwitchPurgeOffItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_PurgeType(config) { PurgeOn = false };
        }

        /// <summary>
        /// Names the status property that IsSwitchAllowed reads, so the two must be changed
        /// together.
        /// </summary>
        protected override string StatusPropertyName
        {
            get { return "IsExtendedPurgingExecuting"; }
        }

        protected override bool IsSwitchAllowed(IPumpStatus status)
        {
            // Requires both the Specified flag and a running extended purge. When the status does
            // not report the flag, the action stays unavailable.
            return status.IsExtendedPurgingExecutingSpecified && status.IsExtendedPurgingExecuting;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPurgeOffName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPurgeOffDescription; }
        }
    }
}
