/*
 * Stands in for the ChemStation data exchange by implementing every IChemStationDataExchange
 * member as a single Trace.WriteLine of its own class-qualified name. The class has no fields, so
 * calls share no state, need no particular order and can be repeated or interleaved freely.
 * Arguments are never read or stored, and ref parameters are left as the caller passed them, so
 * any query result the caller sees is the value it supplied. Only the two methods with return
 * values produce anything, and both return fixed defaults.
 */
using System.Diagnostics;
using Agilent.ChemStation.GCIDotNetInterface;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Data exchange used by the RCDbgStartSimulation debug command: it takes every call from the
    /// module without a core behind it and only traces it, so states can be driven by hand.
    /// </summary>
    internal class DummyChemDataExchange : IChemStationDataExchange
    {
        /// <summary>
        /// Returns 0 for every opcode; none of the four ref parameters is assigned, so each keeps
        /// the value the caller passed in.
        /// </summary>
        public int AppDoExtendedCommand(int nOpCode, ref object objParam1, ref object objParam2, ref object objParam3, ref object objParam4)
        {
            // Trace.WriteLine goes to whatever Trace listeners are configured and is compiled in
            // only when the TRACE symbol is defined, so without either of these the calls leave no
            // visible record at all.
            Trace.WriteLine("DummyChemDataExchange.AppDoExtendedCommand");
            return 0;
        }

        public void AppLogEvent(string strLogbookText)
        {
            Trace.WriteLine("DummyChemDataExchange.AppLogEvent");
        }

        /// <summary>
        /// The three AppQueryInformation overloads write identical trace text, so the trace alone
        /// does not show which return type was asked for; the ref value is never set, e.g. a caller
        /// passing dblRetVal = 5.0 gets 5.0 back.
        /// </summary>
        public void AppQueryInformation(QUERY_CODE QueryCode, ref object objRetVal)
        {
            Trace.WriteLine("DummyChemDataExchange.AppQueryInformation");
        }

        public void AppQueryInformation(QUERY_CODE QueryCode, ref string strRetVal)
        {
            Trace.WriteLine("DummyChemDataExchange.AppQueryInformation");
        }

        public void AppQueryInformation(QUERY_CODE QueryCode, ref double dblRetVal)
        {
            Trace.WriteLine("DummyChemDataExchange.AppQueryInformation");
        }

        public void AppSetMethodDirty()
        {
            Trace.WriteLine("DummyChemDataExchange.AppSetMethodDirty");
        }

        public void DevEnableInjectionSource(int nInjectionSourceID, bool bEnable)
        {
            Trace.WriteLine("DummyChemDataExchange.DevEnableInjectionSource");
        }

        /// <summary>
        /// default(BARCODE_MODE) is the enum's underlying value 0, whichever member (if any) that
        /// corresponds to in the enum's definition.
        /// </summary>
        public BARCODE_MODE DevGetRuntimeBarcodeMode()
        {
            Trace.WriteLine("DummyChemDataExchange.DevGetRuntimeBarcodeMode");
            return default(BARCODE_MODE);
        }

        public void DevLockSequenceLines(int nLine1, int nLine2)
        {
            Trace.WriteLine("DummyChemDataExchange.DevLockSequenceLines");
        }

        /// <summary>
        /// Ready and error states passed here are not remembered, so nothing later in this class
        /// reflects them.
        /// </summary>
        public void DevNotifyDeviceReadyState(DEVICE_READY_STATE State)
        {
            Trace.WriteLine("DummyChemDataExchange.DevNotifyDeviceReadyState");
        }

        public void DevNotifyErrorState(DEVICE_ERROR_STATE Error)
        {
            Trace.WriteLine("DummyChemDataExchange.DevNotifyErrorState");
        }

        public void DevRegisterActual(ACTUAL ActualDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.DevRegisterActual");
        }

        public void DevRegisterConfigurationCommand(CONFIGCOMMAND CommandDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.DevRegisterConfigurationCommand");
        }

        public void DevReportInjectionVolume(int nInjectorID, double dMethodVolume, double dUsedAcqVolume)
        {
            Trace.WriteLine("DummyChemDataExchange.DevReportInjectionVolume");
        }

        public void DevSendConfigChanged()
        {
            Trace.WriteLine("DummyChemDataExchange.DevSendConfigChanged");
        }

        /// <summary>
        /// Both DevSetErrorState overloads log the same line; the error texts are neither checked
        /// nor traced, so null or empty strings are accepted without any effect.
        /// </summary>
        public void DevSetErrorState(ACTUAL_ERROR_STATE State, string strErrorText, string strErrorTextShort)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetErrorState");
        }

        public void DevSetErrorState(ACTUAL_ERROR_STATE State)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetErrorState");
        }

        public void DevSetIllegalVialError(int lVialNumber)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetIllegalVialError");
        }

        /// <summary>
        /// The stoptime is discarded, so DevSetMethodMasterStoptime, DevSetPosttime and
        /// DevSetRuntime can be called with any value, including zero or negative times, without
        /// error.
        /// </summary>
        public void DevSetMethodMasterStoptime(double dStoptime)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetMethodMasterStoptime");
        }

        public void DevSetMethodOverlapState(METHOD_OVERLAP_STATE OverlapState)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetMethodOverlapState");
        }

        public void DevSetPosttime(double dTime)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetPosttime");
        }

        public void DevSetRawdataState(ACTUAL_RAWDATA_STATE State)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetRawdataState");
        }

        /// <summary>
        /// Run state is not held anywhere, so successive DevSetRunState calls do not need to follow
        /// any transition order.
        /// </summary>
        public void DevSetRunState(ACTUAL_RUN_STATE State)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetRunState");
        }

        public void DevSetRuntime(double dTime)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetRuntime");
        }

        public void DevSetRuntimeBarcode(int nInjectorID, bool bBarcodeMatched, string strBarcode)
        {
            Trace.WriteLine("DummyChemDataExchange.DevSetRuntimeBarcode");
        }

        public void DevUnregisterConfigurationCommand(int nCommandID)
        {
            Trace.WriteLine("DummyChemDataExchange.DevUnregisterConfigurationCommand");
        }

        public void DevUpdateConnectionString(string strNewConnectionString)
        {
            Trace.WriteLine("DummyChemDataExchange.DevUpdateConnectionString");
        }

        public void PlotClearSignalData(int nSignalID)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotClearSignalData");
        }

        /// <summary>
        /// No signal or spectrum descriptor is kept, so later Plot calls are not checked against
        /// what was registered here.
        /// </summary>
        public void PlotRegisterSignal(MONITOR_SIGNAL SignalDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotRegisterSignal");
        }

        public void PlotRegisterSpectrum(int nSpectrumID, MONITOR_SPECTRUM SpectrumDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotRegisterSpectrum");
        }

        /// <summary>
        /// The X and Y arrays are not read, so null arrays or arrays of different lengths produce
        /// only the trace line.
        /// </summary>
        public void PlotSendSignalDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSendSignalDataDouble");
        }

        public void PlotSendSignalDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSendSignalDataLong");
        }

        public void PlotSendSpectrumDataLong(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, int[] ArrayData)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSendSpectrumDataLong");
        }

        public void PlotSendSpectrumDataDouble(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, double[] ArrayData)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSendSpectrumDataDouble");
        }

        public void PlotSetFractionTickMark(int nSignalID, double dTime, string deviceName, bool bCollectionOn)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSetFractionTickMark");
        }

        public void PlotSetRunMarker(int nSignalID)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotSetRunMarker");
        }

        public void PlotUnregisterSignal(int nSignalID)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotUnregisterSignal");
        }

        public void PlotUnregisterSpectrum(int nSpectrumID)
        {
            Trace.WriteLine("DummyChemDataExchange.PlotUnregisterSpectrum");
        }

        /// <summary>
        /// Signal IDs are not tracked between SigRegister, SigSetStartTime, the SigSendData methods
        /// and SigUnregister, so sending data for an unregistered ID or unregistering twice traces
        /// exactly as a well-ordered sequence would.
        /// </summary>
        public void SigRegister(RAWDATA_SIGNAL SignalDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.SigRegister");
        }

        public void SigSendDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData)
        {
            Trace.WriteLine("DummyChemDataExchange.SigSendDataDouble");
        }

        public void SigSendDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData)
        {
            Trace.WriteLine("DummyChemDataExchange.SigSendDataLong");
        }

        public void SigSetStartTime(int nSignalID, double dSignalStartTimeSec)
        {
            Trace.WriteLine("DummyChemDataExchange.SigSetStartTime");
        }

        public void SigUnregister(int nSignalID)
        {
            Trace.WriteLine("DummyChemDataExchange.SigUnregister");
        }

        /// <summary>
        /// Spectrum registration is likewise untracked; SpecSendDADDataLong and SpecSendFLDDataLong
        /// ignore both the parameter block and the data array.
        /// </summary>
        public void SpecRegister(RAWDATA_SPECTRUM SpectrumDesc)
        {
            Trace.WriteLine("DummyChemDataExchange.SpecRegister");
        }

        public void SpecSendDADDataLong(int nSpectrumID, SPECPARAMS_DAD SpectrumDesc, int[] ArrayData)
        {
            Trace.WriteLine("DummyChemDataExchange.SpecSendDADDataLong");
        }

        public void SpecSendFLDDataLong(int nSpectrumID, SPECPARAMS_FLD SpectrumDesc, int[] ArrayData)
        {
            Trace.WriteLine("DummyChemDataExchange.SpecSendFLDDataLong");
        }

        /// <summary>
        /// Unregistering an ID that was never registered only writes the trace line, the same as
        /// any other call.
        /// </summary>
        public void SpecUnregister(int nSpectrumID)
        {
            Trace.WriteLine("DummyChemDataExchange.SpecUnregister");
        }
    }
}
