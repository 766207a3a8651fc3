/*
 * Acts as the root of the VWD capability object tree: its OnCreateDeviceCapability override builds
 * a VwdDeviceCapabilityType on this same root, so the nodes beneath share it.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// root element of Vwd capabilities class
    /// </summary>
    public sealed class VwdDeviceCapabilities : Agilent.LCDrivers.LCBaseBO.LCCapabilitiesBaseType
    {
        #region internal implementation

        internal VwdDeviceCapabilities(IBOService service)
            : base(service)
        {

        }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new VwdDeviceCapabilityType((VwdDeviceCapabilities) base.Root);
        }

        #endregion         
    }
}
