namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectraFLD Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("25EEB539-3C8B-48d6-A28B-DA71AD1ADE2B")]
    public interface IRCUVSpectraFLD : IRCUVSpectra
    {
        /// <summary>
        /// The complementary wavelength
        /// </summary>
        double ComplementaryWavelength { get; set; }

        /// <summary>
        /// Time to acquire the spectrum
        /// </summary>
        double MillisecondsToAcquireSpectrum { get; set; }

        /// <summary>
        /// The type of the scan fluorescence spectrum. Emission or Excitation
        /// </summary>
        EFldSpectumType FldSpectumType { get; set; }
    }
}
