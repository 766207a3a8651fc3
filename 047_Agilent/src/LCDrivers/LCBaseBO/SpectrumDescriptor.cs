/*
 * Holds the description of one acquired spectrum: its sample values, wavelength start, end and
 * step, timing since run start, peak widths, peak detector status and spectrum type. Each property
 * reads and writes its private field directly, with no checks and no link between the values.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Summary description for SpectrumDescriptor.
	/// </summary>
	public class SpectrumDescriptor 
	{
		/// <summary>
		/// Stays null until assigned; the property hands out and stores the array reference itself,
		/// so callers share one array. Its length is never checked against the wavelength fields.
		/// </summary>
		private double[] m_DataStream;
		/// <summary>
		/// Stays Unknown unless a caller sets it.
		/// </summary>
		private PeakDetectorStatusType m_PeakDetectorStatus = PeakDetectorStatusType.Unknown;
		private double m_SpectrumWavelengthStart;
		private double m_SpectrumWavelengthTo;
		private double m_SpectrumWavelengthStep;
		private double m_TimeSpanSinceStartOfRun;
		private int m_PeakWidth;
		private int m_PeakDetectorPeakWidth;
		private double m_MillisecondsToAcquireSpectrum;
		private double m_ComplementaryWavelength;
		/// <summary>
		/// Stays Emission unless a caller sets it.
		/// </summary>
		private SpectrumType m_SpectrumType = SpectrumType.Emission;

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
		/// <summary>
		/// Sets nothing, so every field keeps its default until assigned.
		/// </summary>
		public SpectrumDescriptor()
		{
		}
	}
}
