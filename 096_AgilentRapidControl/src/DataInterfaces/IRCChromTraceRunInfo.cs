/*
 * Extends IRCTraceRunInfoBase with the read-only run settings of a Chrom trace: a signal
 * association, PostRunACQ settings, flags for acquiring, equidistance and integrability, and a run
 * delay time.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCChromTraceRunInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCChromTraceRunInfo : IRCTraceRunInfoBase
    {
        Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; }
        /// <summary>
        /// This is the same PostRunACQ type that IRCAuxTraceRunInfo exposes.
        /// </summary>
        Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoPostRunACQ PostRunACQ { get; }
        bool Acquire { get; }
        bool IsEquidistant { get; }
        bool IsIntegrable { get; }
        double RunDelayTime { get; }
    }
}
