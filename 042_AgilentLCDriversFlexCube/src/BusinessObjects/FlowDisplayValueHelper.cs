using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Helper class to provide translated display values for flow property.
    /// </summary>
    public class FlowDisplayValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlowDisplayValueHelper"/> class.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <param name="host">The host object.</param>
        /// <param name="propertyName">Name of the property.</param>
        public FlowDisplayValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
        }

        /// <summary>
        /// Gets the display unit.
        /// </summary>
        /// <returns>The display unit.</returns>
        protected override UnitEnum GetDisplayUnit()
        {
            // The display unit is always microliters per minute; this override does not consult
            // the configuration.
            return UnitEnum.Flow_mul_min;
        }
    }
}
