using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	public interface IResponseReturnDeviceSettings : IResponse
	{
		/// <summary>
		/// serialized device settings
		/// </summary>
		string DeviceSettings
		{
			// Serialized text, in the same form as the settings of a download request.
			get;
			set;
		}
	}
}
