/*
 * Defines the action that switches extended purging on. It supplies a purge-type command with
 * PurgeOn set, names IsExtendedPurgingExecuting as its status property, and allows switching only
 * when the pump status reports that flag and the flag is false.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Starts extended purging; enabled only while the status reports that no purge runs.
    /// </summary>
    public class SwitchPurgeOnItem : SwitchItemBase
    {
        protected override ICommand CreateCommand(PumpValveClusterConfig config)
        {
            return new PumpValveClusterCommand_PurgeType(config) { PurgeOn = true };
        }

        /// <summary>
        /// This literal names the same status flag that IsSwitchAllowed reads. If that property is
        /// renamed, this string must change with it, because the compiler does not check it.
        /// </summary>
        protected override string StatusPropertyName
        {
            get { return "IsExtendedPurgingExecuting"; }
        }

        protected override bool IsSwitchAllowed(IPumpStatus status)
        {
            // A status that does not report the flag (Specified false) refuses the switch instead
            // of being read as "not purging". Specified true with executing false gives true;
            // Specified false gives false whatever the flag holds.
            return status.IsExtendedPurgingExecutingSpecified && !status.IsExtendedPurgingExecuting;
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPurgeOnName; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPurgeOnDescription; }
        }
    }
}
