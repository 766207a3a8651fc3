/*
 * Carries the caller's choice of which trace kinds to gather. It has three independent read-only
 * flags, for chromatogram, auxiliary and UV spectrum traces. The contract allows any mix,
 * including all false.
 */
using System;
namespace Agilent.RapidControl.UI.TraceRequest
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("F84C89C3-9CA4-4448-B62E-88EF3A184159"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCTraceRequestInfo
    {
        bool RequestChromTraces
        {
            get;
        }
        
        bool RequestAuxTraces
        {
            get;
        }
        
        bool RequestUVSpectrumTraces
        {
            get;
        }
    }
}
