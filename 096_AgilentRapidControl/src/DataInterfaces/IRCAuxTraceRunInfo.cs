/*
 * Extends IRCTraceRunInfoBase for an Aux trace with read-only PostRunACQ and Scaling
 * sub-interfaces and an AdjustRunTime flag, exposed to COM as a dual interface.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCAuxTraceRunInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCAuxTraceRunInfo : IRCTraceRunInfoBase
    {
        Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoPostRunACQ PostRunACQ { get; }
        Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoScaling Scaling { get; }
        bool AdjustRunTime { get; }
    }
}
