namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Configuration of the refractive index detector.
    /// </summary>
    public interface IRidConfiguration : Agilent.LCDrivers.LCBaseBO.ILCConfiguration
    {
        /// <summary>
        /// The RID device capability of the configuration.
        /// </summary>
        new RidDeviceCapabilityType DeviceCapability { get; }
    }
}
