using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// For each property value, check that the configuration
    /// file schema inherits from the current instrument driver RootDadDeviceCapabilities.
    /// That is, this type is not allowed to contain fewer properties and the types for each value should be the same.
    /// You may add new properties to this type (since this type inherits from the current instrument driver).
    /// </summary>
    public sealed class DadDeviceCapabilities : LCCapabilitiesBaseType
    {
        /// <summary>
        /// Only code in this assembly can create instances, and each one is bound to the given
        /// service.
        /// </summary>
        internal DadDeviceCapabilities(IBOService service) : base(service)
        {
        }

        /// <summary>
        /// Supplies the DAD-specific capability type whenever the base class needs a device
        /// capability.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new DadDeviceCapabilityType(this);
        }
    }
}
