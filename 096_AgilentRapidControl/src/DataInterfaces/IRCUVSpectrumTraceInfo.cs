namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectrumTraceInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("287CAAB6-C215-48e8-B7AB-2932E7F689BF")]
    public interface IRCUVSpectrumTraceInfo : IRCTraceInfoBase
    {
        /// <summary>
        /// Extended trace info structure that helps to track chromatographic data
        /// </summary>
        IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }

        /// <summary>
        /// Monitoring spectrum type
        /// </summary>
        /// <value>0 - for UV, 1 - for MWD/DAD</value>
        int Type { get; set; }

        /// <summary>
        /// X-Dimension Title
        /// </summary>
        /// <value>Title of the X axis</value>
        string XAxisTitle { get; set; }

        /// <summary>
        /// X-Axis multipier
        /// </summary>
        /// <value>XAxisMult property.</value>
        double XAxisMult { get; set; }
    }
}
