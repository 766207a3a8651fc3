/*
 * Supplies column compartment data to the shared valve tag view model. Tag info comes from the
 * status only when it is marked as specified. Configuration uses either the status's own
 * configuration or one the caller passes in.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// The tag of the column switching valve; shown while the status carries valve tag information.
    /// </summary>
    internal class ValveTagViewModel : LCValveTagViewModel
    {
        protected override ILCValveTagInfo GetValveTagInfo(IStatus status)
        {
            var columnCompStatus = (ColumnCompStatus)status;
            // Returns null when ValveTagInfoSpecified is false, even if ValveTagInfo holds an
            // object.
            return columnCompStatus.ValveTagInfoSpecified ? columnCompStatus.ValveTagInfo : null;
        }

        public void Configure(ColumnCompStatus status)
        {
            // Uses the configuration carried by the status. UpdateConfiguration lets the caller
            // pass a newer configuration instead.
            Configure(status.Configuration, status);
        }

        public void UpdateConfiguration(IConfiguration config, ColumnCompStatus status)
        {
            Configure(config, status);
        }
    }
}
