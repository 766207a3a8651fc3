using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface can be used to obtain instrument information for voltage.
	/// </summary>
	public interface IVoltageInfo : ILimitSetpointInfo
	{
	}
}
