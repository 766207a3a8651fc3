namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IHighPressureFlowLimitPlausibilityType
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart" />
    public interface IHighPressureFlowLimitPlausibilityType : IDeviceCapabilitiesPart
    {
        /// <summary>
        /// Gets the maximum flow.
        /// </summary>
        /// <value>The maximum flow.</value>
        double MaxFlow { get; }

        /// <summary>
        /// Gets the high pressure limit.
        /// </summary>
        /// <value>The high pressure limit.</value>
        double HighPressureLimit { get; }
    }
}
