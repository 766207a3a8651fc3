namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCMonitoringSpectra as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCMonitoringSpectra
    {
    }
}
