/*
 * A read-only COM-visible dual interface giving three string arrays of information, one each for
 * error, not-ready and offline conditions.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCBasicStateInfos as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCBasicStateInfos
    {
        string[] ErrorInfo { get; }
        string[] NotReadyInfo { get; }
        string[] OfflineInfo { get; }
    }
}
