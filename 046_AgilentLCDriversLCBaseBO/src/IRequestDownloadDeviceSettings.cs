/*
 * Request interface that carries a module's device settings, as one string, for download.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	public interface IRequestDownloadDeviceSettings : IRequest
	{
		string DeviceSettings
		{
			get;
			set;
		}
	}
}
