/*
 * A diagnostics business object that exposes its LC diagnostics read-only.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	public interface IGenericLCDiagBO : IGenericDiagBO
	{
		ILCDiag Diag { get; }
	}
}
