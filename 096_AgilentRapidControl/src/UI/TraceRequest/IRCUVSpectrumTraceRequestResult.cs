/*
 * Describes one UV spectrum trace in a trace request result. Unlike the chromatogram and auxiliary
 * results, it carries an array of spectra objects instead of time and value arrays.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UI.TraceRequest
{
	[
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("0F94F363-C1E5-451e-885E-D6159CF9BAD0"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
	public interface IRCUVSpectrumTraceRequestResult
	{
		IRCTraceSourceDeviceInfo DeviceInfo
		{
			get;
		}
		
		IRCUVSpectrumTraceInfo TraceInfo
		{
			get;
		}

		IRCUVSpectra[] SpectraData
		{
			get;
		}
	}
}
