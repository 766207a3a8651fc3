// Stand-in for the scan description that comes with spectral raw data (wavelengths in 1/1000 nm).
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCScanDataInfo
    {
        public int BelongsTo3D { get; set; }

        public int ComplementaryWavelength { get; set; }

        public int CurrentPeakWidth { get; set; }

        public int SmoothControl { get; set; }

        public int SmoothParam { get; set; }

        /// <summary>
        /// 0 for a profile spectrum, other values for peak-picked spectra.
        /// </summary>
        public int SpectrumType { get; set; }

        public int SplineControl { get; set; }

        public int SplineParam { get; set; }

        public int TimeAcquireScan { get; set; }

        public int WavelengthFirst { get; set; }

        public int WavelengthLast { get; set; }

        public int WavelengthStep { get; set; }
    }
}
