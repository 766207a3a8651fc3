namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCInjectionVolumeEntry interface holds an injection volume entry 
    /// that can be listed as a possible injection volume.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("23C0557C-923F-4aab-86C4-1A91B2D3FB63")]
    public interface IRCInjectionVolumeEntry
    {
        /// <summary>InjectionVolume property. Will pass this value to the RC.</summary>
        /// <value>Injection volume double value.</value>
        double InjectionVolume { get; set; }

        /// <summary>
        /// DisplayVolume property
        /// </summary>
        /// <value>Display volume as a string value</value>
        string DisplayVolume { get; set; }
     }
}
