namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCChromTraceDataInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCChromTraceDataInfo
    {
        bool EndOfData { get; set; }
    }
}
