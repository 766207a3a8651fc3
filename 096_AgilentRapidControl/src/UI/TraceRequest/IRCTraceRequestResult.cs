/*
 * Bundles the outcome of a trace request. It holds a result code from ETraceRequestResult and one
 * array per trace kind, matching the three flags of IRCTraceRequestInfo.
 */
using System;
namespace Agilent.RapidControl.UI.TraceRequest
{
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	[System.Runtime.InteropServices.Guid("E65EEBEB-3EC5-493c-A435-84B812B05576")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IRCTraceRequestResult
	{
		ETraceRequestResult RequestResult
		{
			get;
		}
		
		IRCChromTraceRequestResult[] ChromTraces
		{
			get;
		}
		
		IRCAuxTraceRequestResult[] AuxTraces
		{
			get;
		}
		
		IRCUVSpectrumTraceRequestResult[] SpectrumTraces
		{
			get;
		}
	}
}
