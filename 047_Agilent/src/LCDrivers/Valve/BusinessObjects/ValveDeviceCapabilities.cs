/*
 * Root capabilities object for the valve driver. It customizes the base only by supplying a
 * ValveDeviceCapabilityType built against this root whenever the base asks for its
 * device-capability part.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// valve capabilities.
    /// </summary>
    public sealed class ValveDeviceCapabilities : LCCapabilitiesBaseType
    {
        #region Constructors and Destructors

        /// <summary>
        /// ctor
        /// </summary>
        internal ValveDeviceCapabilities(IBOService service)
            : base(service)
        {
        }
        #endregion

        #region private functions

        /// <summary>
        /// create device cap part.
        /// </summary>
        /// <returns>device part.</returns>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            // Passing this lets the new part build its nested SupportedValveCapabilitiesType
            // against the same root.
            return new ValveDeviceCapabilityType(this);
        }

        #endregion
    }
}
