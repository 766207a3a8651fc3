using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Diagnostics part of an LC module; each module's diag interface derives from it.
	/// </summary>
	public interface ILCDiag : IDiag
	{
	}
}
