using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Delay volume value helper class.
    /// </summary>
    internal sealed class DelayVolumeValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DelayVolumeValueHelper"/> class.
        /// </summary>
        /// <param name="config">A pointer to the config instance.</param>
        /// <param name="host"> The host object.</param>
        /// <param name="propertyName"> The physical value property name to the host.</param>
        /// <remarks>Display value property name is by default the physical property name + "_Display"</remarks>
        public DelayVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            :
            base(config, host, propertyName)
        {
        }

        /// <summary>
        /// Gets the display related unit.
        /// </summary>
        /// <returns>The display unit.</returns>
        protected override UnitEnum GetDisplayUnit()
        {
            // The configuration must be a FractionCollectorConfig or the cast throws.
            FractionCollectorConfig fcConfig = (FractionCollectorConfig)Configuration;
            // Micro-scale devices show delay volume in nanolitres, all others in microlitres.
            if (fcConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
            {
                return UnitEnum.Volume_nl;
            }
            else
            {
                return UnitEnum.Volume_mul;
            }
        }
    }
}
