/*
 * Holds one spectrum for display: its time, its wavelength start, end and step, and its values.
 * DequeueSpectra fills it with wavelengths divided by 1000 and with a time that continues the
 * monitor time axis.
 */
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public class SpectrumMonitorDescriptor
    {
        private double m_Time;
        private double m_SpectrumWavelengthStart;
        private double m_SpectrumWavelengthTo;
        private double m_SpectrumWavelengthStep;
        private double[] m_DataStream;

        public double Time
        {
            set { m_Time = value; }
            get { return m_Time; }
        }

        public double SpectrumWavelengthStart
        {
            set { m_SpectrumWavelengthStart = value; }
            get { return m_SpectrumWavelengthStart; }
        }

        public double SpectrumWavelengthTo
        {
            set { m_SpectrumWavelengthTo = value; }
            get { return m_SpectrumWavelengthTo; }
        }

        public double SpectrumWavelengthStep
        {
            set { m_SpectrumWavelengthStep = value; }
            get { return m_SpectrumWavelengthStep; }
        }

        /// <summary>
        /// Holds the record's data points as doubles, in record order. The setter stores the given
        /// array reference.
        /// </summary>
        public double[] DataStream
        {
            set { m_DataStream = value; }
            get { return m_DataStream; }
        }
    }
}
