/*
 * Extends IRCTraceInfoBase with three read-only flags for a Chrom trace: IsEquidistant,
 * IsIntegrable and WantMultiChannnel.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCChromTraceInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCChromTraceInfo : IRCTraceInfoBase
    {
        bool IsEquidistant { get; }
        bool IsIntegrable { get; }
        bool WantMultiChannnel { get; }
    }
}
