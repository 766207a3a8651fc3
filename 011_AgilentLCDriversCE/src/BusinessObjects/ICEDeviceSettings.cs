using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting device settings of CE module.
	/// </summary>
	public interface ICEDeviceSettings : ILCDeviceSettings
	{
	}
}
