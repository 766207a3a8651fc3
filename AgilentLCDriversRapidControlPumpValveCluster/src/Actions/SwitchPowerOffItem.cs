/*
 * Menu action that switches the pump off. CreateCommand builds a switch command with State Off,
 * and IsSwitchAllowed compares the reported PumpPower with Off.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Switches the pump of the cluster off; disabled while it is off.
    /// </summary>
    public class SwitchPowerOffItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_SwitchType(config) { State = PumpSwitchType.Off };
        }

        /// <summary>
        /// Names the status property that IsSwitchAllowed reads, so the two must be changed
        /// together.
        /// </summary>
        protected override string StatusPropertyName
        {
            get { return "PumpPower"; }
        }

        protected override bool IsSwitchAllowed(IPumpStatus status)
        {
            // Unlike the conditioning, prime and purge items, this has no Specified check. Any
            // PumpPower other than Off allows switching off.
            return status.PumpPower != PumpPowerEnum.Off;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOffName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPowerOffDescription; }
        }
    }
}
