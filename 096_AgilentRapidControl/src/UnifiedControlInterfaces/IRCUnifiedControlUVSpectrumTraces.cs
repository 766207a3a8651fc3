/*
 * A COM-visible dual control interface returning a UV spectrum run trace for a device number and
 * trace number, as an array of IRCUVSpectra plus its data info. A separate call gives that trace's
 * start offset time, and all results come through out parameters.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlUVSpectrumTraces as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlUVSpectrumTraces : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetUVSpectrumRunTraceData(int nDeviceNum, int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] uVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo traceDataInfo);
        void GetUVSpectrumRunTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double offSetTime);
    }
}
