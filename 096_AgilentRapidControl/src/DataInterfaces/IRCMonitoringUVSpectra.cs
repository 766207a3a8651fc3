namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCMonitoringUVSpectra Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("68F44C12-F3B5-4d3d-A3D6-D426805813C3")]
    public interface IRCMonitoringUVSpectra : IRCMonitoringSpectra
    {
        /// <summary>
        /// The time when the spectra was acquired relative Milliseconds Of Start Of Run.
        /// </summary>
        double Time { get; set; }

        /// <summary>
        /// The value of the first wavelength that the data is of.
        /// </summary>
        double SpectrumWavelengthStart { get; set; }

        /// <summary>
        /// The value of the last wavelength that the data is of.
        /// </summary>
        double SpectrumWavelengthTo { get; set; }

        /// <summary>
        /// The wavelength step that has been used between wavelengths.
        /// </summary>
        double SpectrumWavelengthStep { get; set; }

        /// <summary>
        /// Spectral data.
        /// </summary>
        double[] DataStream { get; set; }
    }
}
