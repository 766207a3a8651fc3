namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCVialPositionEntry interface definition
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("A6F2834E-76AD-456b-961D-137CA495A278")]
    public interface IRCVialPositionEntry
    {
        /// <summary>VialPosition property.</summary>
        string VialPosition { get; set; }

        /// <summary>The Description property.</summary>
        /// <value>Extra information about the vial position</value>
        string Description { get; set; }
     }
}
