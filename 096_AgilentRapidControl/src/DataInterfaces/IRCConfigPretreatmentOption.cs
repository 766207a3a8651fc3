namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCConfigPretreatmentOption as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCConfigPretreatmentOption
    {
        bool EnablePretreatment { get; }
    }
}
