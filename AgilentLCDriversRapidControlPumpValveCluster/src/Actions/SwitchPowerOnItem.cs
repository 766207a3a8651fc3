/*
 * Menu action that switches the pump on. CreateCommand builds a switch command with State On, and
 * IsSwitchAllowed compares the reported PumpPower with On.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Switches the pump of the cluster on; disabled while it is on.
    /// </summary>
    public class SwitchPowerOnItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_SwitchType(config) { State = PumpSwitchType.On };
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
            // Has no Specified check. Any PumpPower other than On allows switching on, so every
            // state except On and Off enables both power items.
            return status.PumpPower != PumpPowerEnum.On;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOnName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPowerOnDescription; }
        }
    }
}
