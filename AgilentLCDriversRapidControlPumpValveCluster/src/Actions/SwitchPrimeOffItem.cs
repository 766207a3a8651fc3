/*
 * Menu action that stops priming. CreateCommand builds a prime command with PrimeOn false, and
 * IsSwitchAllowed decides from the pump status whether the action is offered.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Stops priming; enabled only while the status reports running priming.
    /// </summary>
    public class SwitchPrimeOffItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_PrimeType(config) { PrimeOn = false };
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
            // Requires both the Specified flag and running priming. When the status does not
            // report the flag, the action stays unavailable.
            return status.IsPrimingExecutingSpecified && status.IsPrimingExecuting;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPrimeOffName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPrimeOffDescription; }
        }
    }
}
