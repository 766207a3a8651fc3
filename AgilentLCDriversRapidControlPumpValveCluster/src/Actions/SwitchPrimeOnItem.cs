/*
 * Menu action that starts priming. CreateCommand builds a prime command with PrimeOn true, and
 * IsSwitchAllowed decides from the pump status whether the action is offered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Starts priming; enabled only while the status reports that no priming runs.
    /// </summary>
    public class SwitchPrimeOnItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_PrimeType(config) { PrimeOn = true };
        }

        /// <summary>
        /// Names the status property that IsSwitchAllowed reads, so the two must be changed
        /// together.
        /// </summary>
        protected override string StatusPropertyName
        {
            get { return "IsPrimingExecuting"; }
        }

        protected override bool IsSwitchAllowed(IPumpStatus status)
        {
            // Requires the Specified flag and no running priming. With the flag unreported,
            // neither this action nor the off action is allowed.
            return status.IsPrimingExecutingSpecified && !status.IsPrimingExecuting;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPrimeOnName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPrimeOnDescription; }
        }
    }
}
