using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// This Class inherits from the LCDeviceCapabilityBaseType which may contain further derivation.
    /// When you cannot use the LCDeviceCapabilityBaseType class,
    /// because the detector does not inherit from LCDetector, you have to derive from the 
    /// generic DeviceCapabilityBaseType-class.
    /// </summary>
    public sealed class FldDeviceCapabilities : LCCapabilitiesBaseType
    {

        #region internal constructor
        /// <summary>
        /// Internal, so the capabilities tree for the Fld is built only within this assembly.
        /// </summary>
        internal FldDeviceCapabilities(IBOService service)
            : base(service)
        {
        }
        #endregion

        #region override methods
        /// <summary>
        /// Supplies the Fld-specific device capability as the single child of this root.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new FldDeviceCapabilityType(this);
        }
        #endregion

    }
}
#pragma warning restore 1591
