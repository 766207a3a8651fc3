using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Device capabilities base BO.
    /// </summary>
    public abstract class LCDeviceCapabilitiesBO<TCapabilities>
        : DriverDeviceCapabilitiesBO<TCapabilities>
        where TCapabilities : LCCapabilitiesBaseType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="service"></param>
        protected LCDeviceCapabilitiesBO( IBOService service )
			: base(service)
		{
		}
    }
}
