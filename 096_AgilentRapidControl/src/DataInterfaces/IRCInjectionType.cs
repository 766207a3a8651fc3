namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCInjectionType interface holds the information needed for an injection
    /// of a sample.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("164AF049-58CA-44c3-941B-10C90AC8A9A2")]
    public interface IRCInjectionType
    {
        /// <summary>InjectionVial property.</summary>
        /// <value>Injection vial string value.</value>
        string InjectionVial { get; set; }

        /// <summary>InjectionVolume property.</summary>
        /// <value>Injection volume double value.</value>
        double InjectionVolume { get; set; }

        /// <summary>VolumeSpecified property.</summary>
        /// <value>The volume specified boolean.</value>
        bool VolumeSpecified { get; set; }

        /// <summary>The sample ID</summary>
        string SampleID { get; set; }

        /// <summary>
        /// Handle name mismatches
        /// </summary>
        string OnSampleIDMismatch { get; set; }
     }
}
