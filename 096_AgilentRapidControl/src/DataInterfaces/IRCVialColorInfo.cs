namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCVialColorInfo allows the RC_SP to change the color
    /// of a vial in a CSB tray.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B7325A92-8994-46fc-87BC-BEA07E7B1677")]
    public interface IRCVialColorInfo
    {
        /// <summary>The VialName property.</summary>
        string VialName { get; set; }

        /// <summary>The RGBColorRed property.</summary>
        int RGBColorRed { get; set; }

        /// <summary>The RGBColorGreen property.</summary>
        int RGBColorGreen { get; set; }

        /// <summary>The RGBColorBlue property.</summary>
        int RGBColorBlue { get; set; }
     }
}
