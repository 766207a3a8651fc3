namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCAuxTraceDataInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCAuxTraceDataInfo
    {
        bool EndOfData { get; set; }
    }
}
