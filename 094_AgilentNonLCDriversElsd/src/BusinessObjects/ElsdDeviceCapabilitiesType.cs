using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

            

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Business object type DeviceCapabilitiesType.
    /// </summary>
    public sealed class ElsdDeviceCapabilitiesType : CapabilitiesBaseType, IElsdDeviceCapabilitiesType
    {

        #region Constructors

        /// <summary>
        /// Internal, so only code inside this assembly can create the capabilities root.
        /// </summary>
        internal ElsdDeviceCapabilitiesType(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Template method to create the associated capability objects used for the description of the device capabilities.
        /// </summary>
        /// <returns> The capability object. </returns>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            // Each capability created here is given this root, which it passes on to its nested
            // capability parts.
            return new ElsdDeviceCapabilityType(this);
        }

        #endregion Constructors




		}
}
