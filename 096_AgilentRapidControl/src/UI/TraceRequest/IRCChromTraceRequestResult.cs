/*
 * Describes one chromatogram trace in a trace request result. It has the same shape as the
 * auxiliary result, with ChromData in place of AuxData and a chromatogram trace info type.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UI.TraceRequest
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("D2E44D30-4B7D-46e5-AB46-BCD1C663C626")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IRCChromTraceRequestResult
	{
		IRCTraceSourceDeviceInfo DeviceInfo
		{
			get;
		}
		
		IRCChromTraceInfo TraceInfo
		{
			get;
		}

		double[] TimeData
		{
			get;
		}
		
		double[] ChromData
		{
			get;
		}
	}
}
