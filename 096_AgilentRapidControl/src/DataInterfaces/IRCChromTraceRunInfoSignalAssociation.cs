namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCChromTraceRunInfoSignalAssociation as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCChromTraceRunInfoSignalAssociation
    {
        int SignalAssociation { get; set; }
    }
}
