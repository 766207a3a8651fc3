using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting diagnostics of CE module.
	/// </summary>
	public interface ICEDiag : ILCDiag
	{
	}
}
