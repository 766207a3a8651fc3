/*
 * Extends the auxiliary trace interface, and through it the unified control base, with one
 * post-run read.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("4EF02338-0D7C-417f-B9BF-2E28B8E21EEF"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostAuxTraces : IRCUnifiedControlAuxTraces, IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
	{
		/// <summary>
		/// Its parameter list matches GetAuxTraceData exactly: two SAFEARRAY outputs and an info
		/// object. Only the method name sets the post-run data apart.
		/// </summary>
		void GetAuxPostRunTraceData(int deviceNum, int traceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] data, out IRCAuxTraceDataInfo traceDataInfo);
    }
}
