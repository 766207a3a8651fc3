/*
 * A plain data holder for one acquired spectrum. It carries the sample values and the wavelength
 * start, end and step, the time since run start, two peak widths and the acquisition time. It also
 * carries a complementary wavelength, the peak detector status and the spectrum type. Each
 * property reads and writes its own field with no checks.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// DTO-Class describing an acquired spectrum
    /// </summary>
    public class SpectrumDescriptor
    {
        #region variables

        /// <summary>
        /// The property stores and returns this same array reference, so a caller that changes the
        /// returned array changes this descriptor too.
        /// </summary>
        private double[] m_DataStream;
        /// <summary>
        /// Starts as Unknown, so a descriptor whose status is never set reads as Unknown.
        /// </summary>
        private PeakDetectorStatusType m_PeakDetectorStatus = PeakDetectorStatusType.Unknown;
        private double m_SpectrumWavelengthStart;
        /// <summary>
        /// Nothing here checks that this end lies above the start, that the step is positive, or
        /// that DataStream's length fits the range.
        /// </summary>
        private double m_SpectrumWavelengthTo;
        private double m_SpectrumWavelengthStep;
        private double m_TimeSpanSinceStartOfRun;
        /// <summary>
        /// This peak width and the peak detector's width below are separate ints, each 0 until set.
        /// </summary>
        private int m_PeakWidth;
        private int m_PeakDetectorPeakWidth;
        /// <summary>
        /// Kept as a double, so fractions of a millisecond are not lost.
        /// </summary>
        private double m_MillisecondsToAcquireSpectrum;
        private double m_ComplementaryWavelength;
        /// <summary>
        /// Defaults to Emission, so a descriptor whose type is never set reads as an emission
        /// spectrum.
        /// </summary>
        private SpectrumType m_SpectrumType = SpectrumType.Emission;
        #endregion

        #region auto properties

        public double[] DataStream
        {
            get { return m_DataStream; }
            set { m_DataStream = value; }
        }

        public PeakDetectorStatusType PeakDetectorStatus
        {
            get { return m_PeakDetectorStatus; }
            set { m_PeakDetectorStatus = value; }
        }

        public double SpectrumWavelengthStart
        {
            get { return m_SpectrumWavelengthStart; }
            set { m_SpectrumWavelengthStart = value; }
        }

        public double SpectrumWavelengthTo
        {
            get { return m_SpectrumWavelengthTo; }
            set { m_SpectrumWavelengthTo = value; }
        }

        public double SpectrumWavelengthStep
        {
            get { return m_SpectrumWavelengthStep; }
            set { m_SpectrumWavelengthStep = value; }
        }

        public double TimeSpanSinceStartOfRun
        {
            get { return m_TimeSpanSinceStartOfRun; }
            set { m_TimeSpanSinceStartOfRun = value; }
        }

        public int PeakWidth
        {
            get { return m_PeakWidth; }
            set { m_PeakWidth = value; }
        }

        public int PeakDetectorPeakWidth
        {
            get { return m_PeakDetectorPeakWidth; }
            set { m_PeakDetectorPeakWidth = value; }
        }

        public double MillisecondsToAcquireSpectrum
        {
            get { return m_MillisecondsToAcquireSpectrum; }
            set { m_MillisecondsToAcquireSpectrum = value; }
        }

        public double ComplementaryWavelength
        {
            get { return m_ComplementaryWavelength; }
            set { m_ComplementaryWavelength = value; }
        }

        public SpectrumType SpectrumType
        {
            get { return m_SpectrumType; }
            set { m_SpectrumType = value; }
        }
        #endregion
    }
}
