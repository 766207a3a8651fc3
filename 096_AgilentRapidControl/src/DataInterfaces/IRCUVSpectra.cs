namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectra Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("7C3E2D80-BB58-48f6-887E-2F4F96348455")]
    public interface IRCUVSpectra
    {
        /// <summary>
        /// Time (in milliseconds) since scan range of run was acquired
        /// </summary>
        double MillisecondsSinceStartOfRun { get; set; }

        /// <summary>
        /// The wavelength of the first point in the spectrum
        /// </summary>
        double SpectrumWavelengthStart { get; set; }

        /// <summary>
        /// The wavelength of the final point in the spectrum (inclusive)
        /// </summary>
        double SpectrumWavelengthTo { get; set; }

        /// <summary>
        /// The step size in wavelength between points in the spectrum
        /// </summary>
        double SpectrumWavelengthStep { get; set; }

        /// <summary>
        /// The peak status value. This indicates if the peak is valid or there as some other issue e.g., cell flush or no light.
        /// </summary>
        EPeakStatus PeakStatus { get; set; }

        /// <summary>
        /// Spectral data
        /// </summary>
        double[] DataStream { get; set; }
    }
}
