/*
 * Abstract LC capabilities base that limits the capabilities type to LCCapabilitiesBaseType and
 * passes the service on.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCDeviceCapabilitiesBO<TCapabilities> : DriverDeviceCapabilitiesBO<TCapabilities>
        where TCapabilities : LCCapabilitiesBaseType
    {
        #region construction

        protected LCDeviceCapabilitiesBO(IBOService service)
            : base(service) { }

        #endregion
    }
}
