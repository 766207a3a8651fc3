namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCVialStatusInfo allows the RC to change the status
    /// of a vial in a CSB tray.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("DAEED82D-E45E-4f54-89FE-DFBF629A8038")]
    public interface IRCVialStatusInfo
    {
        /// <summary>The VialName property.</summary>
        string VialName { get; set; }

        /// <summary>The VialStatus property.</summary>
        ERCVialStatus VialStatus { get; set; }
     }
}
