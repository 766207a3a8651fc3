namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCVialBlinkingInfo interface holds information on if a vial should be blinking or
    /// not in a CSB tray.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B779ACAC-A418-4fe9-90E2-A75E731DDA49")]
    public interface IRCVialBlinkingInfo
    {
        /// <summary>The VialName property.</summary>
        string VialName { get; set; }

        /// <summary>The Blinking property.</summary>
        /// <value>Property values are True or False.</value>
        bool Blinking { get; set; }
     }
}
