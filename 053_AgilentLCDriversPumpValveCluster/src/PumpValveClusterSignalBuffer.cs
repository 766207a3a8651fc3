/*
 * Serves a pump-valve cluster's signal data by forwarding each ISignalBuffer call to the
 * SignalBuffer of the first submodule given at construction. All chromatogram, auxiliary, monitor
 * and spectra data therefore come from that single module.
 */
namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    using System.Collections.Generic;

    using Agilent.LCDrivers.Common.ModuleAccess;
    using Agilent.LCDrivers.LCBaseBO;


    internal class PumpValveClusterSignalBuffer : ISignalBuffer
    {
        private readonly IGenericModuleAccess m_pumpModuleAccess;

        /// <summary>
        /// Only element zero is kept and later submodules are ignored. A null or empty array leaves
        /// the field null, so the forwarding methods then have no module to call.
        /// </summary>
        public PumpValveClusterSignalBuffer(IGenericModuleAccess[] subModules)
        {
            if ((subModules != null) && (subModules.Length > 0))
            {
                m_pumpModuleAccess = subModules[0];
            }
        }

        #region ISignalBuffer Members

        /// <summary>
        /// The output lists and endOfData come from the submodule's buffer call and are passed back
        /// unchanged.
        /// </summary>
        public void GetAuxData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool endOfData)
        {
            m_pumpModuleAccess.SignalBuffer.GetAuxData(signalID, out timepoints, out datapoints, out endOfData);
        }

        public void GetChromData(int signalID, out List<double> chromdata, out bool endOfData)
        {
            m_pumpModuleAccess.SignalBuffer.GetChromData(signalID, out chromdata, out endOfData);
        }

        public void GetMonitorData(int signalID, out List<double> timepoints, out List<double> datapoints, out bool containsStart, out int startIndex)
        {
            m_pumpModuleAccess.SignalBuffer.GetMonitorData(signalID, out timepoints, out datapoints, out containsStart, out startIndex);
        }

        public void GetSpectraData(int signalID, out List<SpectrumDescriptor> spectradata, out bool endOfData)
        {
            m_pumpModuleAccess.SignalBuffer.GetSpectraData(signalID, out spectradata, out endOfData);
        }

        public void GetSpectraMonitorData(int signalID, out List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex)
        {
            m_pumpModuleAccess.SignalBuffer.GetSpectraMonitorData(signalID, out spectra, out containsStart, out startIndex);
        }

        /// <summary>
        /// This has an empty body, so the submodule's buffer is not cleared by this call.
        /// </summary>
        public void ClearSignalBuffer()
        {
        }

        /// <summary>
        /// Returns the submodule's result as is, and dOffsetTime is whatever that call sets.
        /// </summary>
        public bool GetChromTraceDataStartOffset(int signalID, out double dOffsetTime)
        {
            bool bRet = m_pumpModuleAccess.SignalBuffer.GetChromTraceDataStartOffset(signalID, out dOffsetTime);

            return bRet;
        }

        #endregion

    }
}
