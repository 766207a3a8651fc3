/*
 * Adds the fluorescence-detector fields (complementary wavelength, spectrum type and acquisition
 * time) to the UV spectra data holder as plain settable properties.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCUVSpectraFLDHelper : RCUVSpectraHelper, IRCUVSpectraFLD, IRCUVSpectra
    {
        public RCUVSpectraFLDHelper()
        {
        }

        public RCUVSpectraFLDHelper(object source)
        {
            // This calls the RCUVSpectraHelper.CopyFrom override, which records whether source
            // implements IRCTraceInfoEx before the base copy runs.
            CopyFrom(source);
        }

        #region IRCUVSpectraFLD members
        public double ComplementaryWavelength { get; set; }
        public EFldSpectumType FldSpectumType { get; set; }
        public double MillisecondsToAcquireSpectrum { get; set; }
        #endregion
    }
}
