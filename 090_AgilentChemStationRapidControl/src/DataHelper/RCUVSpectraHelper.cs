/*
 * Holds one UV spectrum sample as plain settable properties: the data stream, the signal and
 * detector it belongs to, the wavelength range and step, the run time and the peak status. It also
 * carries a flag telling whether the object it was copied from implemented IRCTraceInfoEx.
 * CopyFrom sets that flag and then hands the rest of the copy to DataHelperBase.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCUVSpectraHelper : DataHelperBase, IRCUVSpectra, IRCTraceInfoEx
    {
        private bool m_bIRCTraceInfoExAvailable;

        public RCUVSpectraHelper()
        {
            m_bIRCTraceInfoExAvailable = false;
        }

        public RCUVSpectraHelper(object source)
        {
            CopyFrom(source);
        }

        #region IRCUVSpectra members
        public double[] DataStream { get; set; }
        public string DetectorPositionID { get; set; }
        public string DeviceShortName { get; set; }
        public double MillisecondsSinceStartOfRun { get; set; }

        public EPeakStatus PeakStatus
        {
            get;
            set;
        }
        public string SignalID { get; set; }
        public int SignalIndex { get; set; }
        public double SpectrumWavelengthStart { get; set; }
        public double SpectrumWavelengthStep { get; set; }
        public double SpectrumWavelengthTo { get; set; }
        #endregion

        #region IRCTraceInfoEx members
        public bool IsIRCTraceInfoExAvailable
        {
            get
            {
                return m_bIRCTraceInfoExAvailable;
            }
            set
            {
                m_bIRCTraceInfoExAvailable = value;
            }
        }
        #endregion

        public override void CopyFrom(object source)
        {
            // The flag is set from the source's type before the base copy, so a source that lacks
            // IRCTraceInfoEx leaves it false.
            m_bIRCTraceInfoExAvailable = source is IRCTraceInfoEx;
            base.CopyFrom(source);
        }
    }
}
