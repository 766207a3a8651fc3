using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting the optional supported capabilities of CE module.
	/// </summary>
	public interface ISupportedCECapabilities : IDeviceCapabilitiesPart
	{
	}
}
