namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectrumTraceRunInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("A5D23461-AD1A-4025-968A-E5A13ECC2A5F")]
    public interface IRCUVSpectrumTraceRunInfo : IRCTraceRunInfoBase
    {
        /// <summary>
        /// Flag that indicate if spectrum acquisition needed during run
        /// </summary>
        bool Acquire { get; set; }

        /// <summary>
        /// Time delay for acquision relatively to start run in minutes
        /// </summary>
        double RunDelayTime { get; set; }

        /// <summary>
        /// Scanning range lower boundary
        /// </summary>
        double FromWavelength { get; set; }

        /// <summary>
        /// Scanning range upper boundary
        /// </summary>
        double ToWavelength { get; set; }

        /// <summary>
        /// Wavelength step
        /// </summary>
        double Step { get; set; }

        /// <summary>
        /// Flag that indicate if background subtraction based on current spectrum
        /// </summary>
        bool EnabledBackgroundSpectrum { get; set; }

        /// <summary>
        /// Spectrum post run acquision structure
        /// </summary>
        IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }

        /// <summary>
        /// Extended trace info structure that helpes to track chromatographic data
        /// </summary>
        IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; set; }
    }
}
