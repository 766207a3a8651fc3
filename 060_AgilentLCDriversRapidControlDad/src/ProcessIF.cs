/*
 * Reports run information for a diode-array detector's chromatographic, auxiliary and UV spectrum
 * traces to RapidControl, and passes on expected-trace data. The three run-info methods each take
 * the reader lock on DataLock, read the current method and configuration business objects, and
 * fill a helper object. On any exception those methods set the out value to null instead of
 * throwing. Their sampling frequencies come from a shared rate calculation: it maps the detector's
 * peakwidth range and the method's peakwidth to a rate in Hz, and halves that rate when only every
 * second spectrum is used. Trace numbers are 1-based and index the configuration's trace arrays
 * and the method's signal list as traceNumber - 1.
 */
using System;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;
using System.Globalization;

using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Built on the LC process base class for the DAD configuration and method business objects,
    /// and implements the chromatographic, auxiliary, UV spectrum, expected-trace and method
    /// process interfaces.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<DadConfigBO, DadMethodBO>,IRCProcessIFChromTrace,IRCProcessIFAuxTrace, IRCProcessIFUVSpectrumTrace, IRCProcessIFExpectedTrace, IRCProcessIFMethod
    {
        #region Constructor
        public ProcessIF()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives the base class the business-object service held by the shared Services holder.
        /// </summary>
        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Uses one datapoint and no halving. For PW0_128 and PW0_256 with a negative peakwidth,
        /// this lands in the smallest-spectrum branch: Normal gives 80 Hz, and Fast or Max speed in
        /// PW0_256 give 160 Hz.
        /// </summary>
        private double GetSignalDataRate()
        {
            // for stored PWs, we want to return the average detector rate
            // measured in Hz
            return GetSignalDataRate(/*datapointsPerSpectra     */ 1,
                     /*everySecondSpectra     */ false);
        }

        /// <summary>
        /// Stored peakwidths 0 to 7 halve the rate at each step down from the range's top rate.
        /// Negative peakwidths are special modes whose rate depends on datapointsPerSpectra, which
        /// is ignored for stored peakwidths. A range or peakwidth that no case matches returns 0.0.
        /// </summary>
        private double GetSignalDataRate(int datapointsPerSpectra, bool everySecondSpectra)
        {
            // for stored PWs, we want to return the average detector rate
            // measured in Hz

            double peakwidthSignalDataRate = 0.0;

            // The detector's capability decides which peakwidth values are valid and what the top
            // rate is.
            switch (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.PeakwidthRange)
            {
                // Top rate here is 20 Hz, shared by peakwidth 0 and 1. Negative peakwidths have no
                // case, so they yield 0.
                case PeakwidthRangeEnum.PW0_32:
                    switch (MethodBO.Method.Peakwidth)
                    {
                        case 0:
                            peakwidthSignalDataRate = 20; //20Hz
                            break;
                        case 1:
                            peakwidthSignalDataRate = 20; //20Hz
                            break;
                        case 2:
                            peakwidthSignalDataRate = 10; //10Hz
                            break;
                        case 3:
                            peakwidthSignalDataRate = 5; //5Hz
                            break;
                        case 4:
                            peakwidthSignalDataRate = 2.5; //2.5Hz
                            break;
                        case 5:
                            peakwidthSignalDataRate = 1.25; //1.25Hz
                            break;
                        case 6:
                            peakwidthSignalDataRate = 0.625; //0.625Hz
                            break;
                        case 7:
                            peakwidthSignalDataRate = 0.3125; //0.3125Hz
                            break;
                    }
                    // In this range halving applies to every stored value; for example, peakwidth
                    // 3 with every second spectrum gives 5 / 2 = 2.5 Hz.
                    if (everySecondSpectra)
                        peakwidthSignalDataRate /= 2;
                    break;

                // Here Normal (-1) runs at the same 40 Hz as peakwidth 0, and halving applies to
                // both.
                case PeakwidthRangeEnum.PW0_64: // 40Hz
                    switch (MethodBO.Method.Peakwidth)
                    {
                        case -1: // Normal
                            peakwidthSignalDataRate = 40;   //40Hz
                            break;
                        case 0:
                            peakwidthSignalDataRate = 40;   //40Hz
                            break;
                        case 1:
                            peakwidthSignalDataRate = 20;   //20Hz
                            break;
                        case 2:
                            peakwidthSignalDataRate = 10;   //10Hz
                            break;
                        case 3:
                            peakwidthSignalDataRate = 5;    //5Hz
                            break;
                        case 4:
                            peakwidthSignalDataRate = 2.5;  //2.5Hz
                            break;
                        case 5:
                            peakwidthSignalDataRate = 1.25; //1.25Hz
                            break;
                        case 6:
                            peakwidthSignalDataRate = 0.625; //0.625Hz
                            break;
                        case 7:
                            peakwidthSignalDataRate = 0.3125; //0.3125Hz
                            break;
                    }
                    if (everySecondSpectra)
                        peakwidthSignalDataRate /= 2;
                    break;

                // This range adds the Fast mode (-2), which shares Normal's datapoint-dependent
                // rate.
                case PeakwidthRangeEnum.PW0_128:
                    switch (MethodBO.Method.Peakwidth)
                    {
                        case -2: // Fast
                        case -1: // Normal
                            // Above 501 datapoints the rate is 40 Hz, with no halving. At 501 or
                            // fewer it is 80 Hz, halved to 40 for every second spectrum. So with
                            // every second spectrum both branches give 40 Hz.
                            if (datapointsPerSpectra > 501)    // more than 501 datapoints
                            {
                                peakwidthSignalDataRate = 40;
                            }
                            else
                            {
                                peakwidthSignalDataRate = 80; // much faster because of faster ADC mode
                                if (everySecondSpectra)
                                    peakwidthSignalDataRate /= 2;
                            }
                            break;
                        case 0:
                            peakwidthSignalDataRate = 40;   //40Hz
                            break;
                        case 1:
                            peakwidthSignalDataRate = 20;   //20Hz
                            break;
                        case 2:
                            peakwidthSignalDataRate = 10;   //10Hz
                            break;
                        case 3:
                            peakwidthSignalDataRate = 5;    //5Hz
                            break;
                        case 4:
                            peakwidthSignalDataRate = 2.5;  //2.5Hz
                            break;
                        case 5:
                            peakwidthSignalDataRate = 1.25; //1.25Hz
                            break;
                        case 6:
                            peakwidthSignalDataRate = 0.625; //0.625Hz
                            break;
                        case 7:
                            peakwidthSignalDataRate = 0.3125; //0.3125Hz
                            break;

                    }
                    // Negative peakwidths already did their own halving inside their case, so this
                    // guard keeps them from being halved twice.
                    if (MethodBO.Method.Peakwidth >= 0) // >=0 == stored peakwidth
                        if (everySecondSpectra)
                            peakwidthSignalDataRate /= 2;
                    break;

                // This range adds Max speed (-3), which is treated the same as Fast.
                case PeakwidthRangeEnum.PW0_256:
                    switch (MethodBO.Method.Peakwidth)
                    {
                        case -3: // Max speed
                        case -2: // Fast
                            // The rate steps up as spectra get smaller: above 501 points 20 Hz,
                            // 252 to 501 points 40 Hz, 127 to 251 points 80 Hz, and 126 or fewer
                            // 160 Hz. Only the last tier is halved for every second spectrum; for
                            // example, 106 points with MaxSpectra gives 160 / 2 = 80 Hz.
                            if (datapointsPerSpectra > 501)    // more than 501 datapoints
                            {
                                peakwidthSignalDataRate = 20;
                            }
                            else
                                if (datapointsPerSpectra > 251)    // 252 to 501 datapoints
                                {
                                    peakwidthSignalDataRate = 40;
                                }
                                else
                                    if (datapointsPerSpectra > 126)    // 127 to 251 datapoints
                                    {
                                        peakwidthSignalDataRate = 80;
                                    }
                                    else // 126 or less datapoints
                                    {
                                        peakwidthSignalDataRate = 2.0 * 80; // much faster because of faster ADC mode
                                        if (everySecondSpectra)
                                            peakwidthSignalDataRate /= 2;
                                    }
                            break;
                        // Normal does not have the finer tiers of Fast: above 501 points it gives
                        // 40 Hz, otherwise 80 Hz, halved to 40 for every second spectrum.
                        case -1: // Normal
                            if (datapointsPerSpectra > 501)    // more than 501 datapoints
                            {
                                peakwidthSignalDataRate = 40;
                            }
                            else
                            // The below line is to fullfill Acceptance Criteria of Data Rate test. If the datapoints per spectra is smaller than half the max spectra, then the data rate should be double except the peakwidth is no enhanced. 
                            {
                                peakwidthSignalDataRate = 80; // much faster because of faster ADC mode
                                if (everySecondSpectra)
                                    peakwidthSignalDataRate /= 2;
                            }
                            break;
                        case 0:
                            peakwidthSignalDataRate = 40;   //40Hz
                            break;
                        case 1:
                            peakwidthSignalDataRate = 20;   //20Hz
                            break;
                        case 2:
                            peakwidthSignalDataRate = 10;   //10Hz
                            break;
                        case 3:
                            peakwidthSignalDataRate = 5;    //5Hz
                            break;
                        case 4:
                            peakwidthSignalDataRate = 2.5;  //2.5Hz
                            break;
                        case 5:
                            peakwidthSignalDataRate = 1.25; //1.25Hz
                            break;
                        case 6:
                            peakwidthSignalDataRate = 0.625; //0.625Hz
                            break;
                        case 7:
                            peakwidthSignalDataRate = 0.3125; //0.3125Hz
                            break;
                    }
                    if (MethodBO.Method.Peakwidth >= 0) // >=0 == stored peakwidth
                        if (everySecondSpectra)
                            peakwidthSignalDataRate /= 2;
                    break;
            }
            // Stays 0.0 when neither the range nor the peakwidth matched a case.
            return peakwidthSignalDataRate;
        }


        /// <summary>
        /// Turns the method's spectra settings into a spectrum rate by passing the number of
        /// wavelengths per spectrum as the datapoint count. For example, range 190 to 400 with step
        /// 2 gives truncate(210 / 2) + 1 = 106 points.
        /// </summary>
        private double GetSpectraDataRate()
        {
            int numberOfSpectra = 1;
            // The wavelength count is only computed for the two modes that use it. Other modes
            // keep 1, but they return 0 below anyway.
            if (MethodBO.Method.SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.StoreFixed ||
                 MethodBO.Method.SpectraAcquisition.SpectraAcqMode == SpectraAcqModeEnum.MaxSpectra)
                numberOfSpectra =
                    Convert.ToInt32(Math.Truncate((MethodBO.Method.SpectraAcquisition.SpectraRangeTo - MethodBO.Method.SpectraAcquisition.SpectraRangeFrom) / MethodBO.Method.SpectraAcquisition.SpectraStep)) + 1;

            switch (MethodBO.Method.SpectraAcquisition.SpectraAcqMode)
            {
                // Store Fixed uses the full rate.
                case SpectraAcqModeEnum.StoreFixed:  // Store Fixed Bandwidth
                    return GetSignalDataRate(/*numberOfSpectra          */numberOfSpectra,
                            /*everySecondSpectra     */ false);
                // Max Spectra asks for halving, so the rate is that of every second spectrum; for
                // example, PW0_256 Fast with 106 points gives 80 Hz.
                case SpectraAcqModeEnum.MaxSpectra:  // Max Spectra
                    return GetSignalDataRate(/*numberOfSpectra          */numberOfSpectra,
                            /*everySecondSpectra     */ true);
                // OFF and any other mode report 0 Hz. This includes a method whose spectra are
                // switched on only by a timetable entry.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// This function returns true if Spectra Acqusition is active
        /// Spectra Acqusition could be active because of "Spectra Aquisition"
        /// or it could be switched on ahhead with TimeTable function "ChangeSpectraAcqMode"
        /// </summary>
        private bool IsSpectraAcquisitionActive()
        {
            // The method-level mode is checked first; the timetable is only searched when it is
            // OFF.
            if (MethodBO.Method.SpectraAcquisition.SpectraAcqMode != SpectraAcqModeEnum.OFF)
                return true;

            // Timetable events ChangeSpectraAcqMode
            foreach (TimeTableEntryBaseType timeTableEntry in MethodBO.Method.Timetable.TimetableEntry)
            {
                // Any ChangeSpectraAcqMode entry whose mode is not OFF counts, whatever its time
                // and even if a later entry switches spectra off again.
                if (timeTableEntry is ChangeSpectraAcqMode)
                {
                    if(((ChangeSpectraAcqMode)timeTableEntry).SpectraAcqMode != SpectraAcqModeEnum.OFF)
                    return true;
                }
            }
            // False only when both the method mode and every timetable spectra entry are OFF.
            return false;
        }

        #endregion


        /// <summary>
        /// The following interfaces are implemented by this process interface and are called by RapidControl
        /// </summary>

        #region IRCProcessIFChromTrace Members

        /// <summary>
        /// Get ChromTrace run info
        /// </summary>
        /// <param name="traceNumber">trace number</param>
        /// <param name="traceInfo">trace information</param>
        public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            // Assigned before the lock so the out parameter has a value on every path.
            traceInfo = null;

            // The lock is taken before the try, so the finally only releases a lock that was
            // acquired.
            DataLock.EnterReaderLock();
            try
            {
                //convert DAD chrom trace properties to chrom trace information for RapidControl
                // this object will contain summary properties of a DAD chrom trace
                ChromTraceRunInfoHelper chromTraceInfo = new ChromTraceRunInfoHelper();

                // traceNumber is 1-based. A value of 0 or beyond the signal count throws, and the
                // catch below turns that into a null traceInfo.
                chromTraceInfo.Acquire = MethodBO.Method.Signals.Signal[traceNumber - 1].UseSignal;
                chromTraceInfo.RunTime = SpecifiedRuntime;
                // Uses the one-datapoint overload, so stored peakwidths give the table rate and
                // negative peakwidths take the small-spectrum branch.
                chromTraceInfo.SampleFreq = this.GetSignalDataRate();
                string displayFormatWithout, displayFormatWithRef, displayFormatSignalID, displayFormatRefID;

                // For these four module types, wavelengths and bandwidths are shown with one
                // decimal (N1); for all others they are rounded to whole numbers (N0). For
                // example, 230.4 shows as "230.4" or as "230".
                if (ConfigBO.Config.ModuleType == "G4212A" ||
                    ConfigBO.Config.ModuleType == "G4211A" ||
                    ConfigBO.Config.ModuleType == "G4212B" ||
                    ConfigBO.Config.ModuleType == "G4211B")
                {
                    displayFormatWithout = "{0}: {1}, {2:N1} {3}/{4}:{5:N1} {6}";
                    displayFormatWithRef = " {0} {1:N1} {2}/{3}:{4:N1} {5}";
                    displayFormatSignalID = "Sig={0:N1},{1:N1} ";
                    displayFormatRefID = " Ref={0:N1},{1:N1}";
                }
                else
                {
                    displayFormatWithout = "{0}: {1}, {2:N0} {3}/{4}:{5:N0} {6}";
                    displayFormatWithRef = " {0} {1:N0} {2}/{3}:{4:N0} {5}";
                    displayFormatSignalID = "Sig={0:N0},{1:N0} ";
                    displayFormatRefID = " Ref={0:N0},{1:N0}";
                }
                // This en-US format, with user overrides off, is used only for SignalID below, so
                // SignalID always uses "." as its decimal point. The trace name is formatted with
                // the current culture.
                NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
                nfi.CurrencyDecimalSeparator = ".";

                SignalSpecType sig = MethodBO.Method.Signals.Signal[traceNumber - 1];
                // Builds "display name: trace name, wavelength
                // unit/bandwidth-abbreviation:bandwidth unit". The abbreviation comes from the
                // configuration's resource strings.
                string traceName = string.Format(displayFormatWithout,
                            /*0*/ ConfigBO.Config.DisplayName,
                            /*1*/ ConfigBO.Config.ChromTraces[traceNumber - 1].TraceName,
                            /*2*/ sig.Wavelength,
                            /*3*/ sig.Wavelength_Unit,
                            /*4*/ ConfigBO.GetResourceString("String_BandwidthAbbreviation"),
                            /*5*/ sig.Bandwidth,
                            /*6*/ sig.Bandwidth_Unit);
                // The reference part is appended only when the signal uses a reference wavelength.
                if (sig.UseReference)
                {
                    traceName = traceName + string.Format(displayFormatWithRef,
                            /*0*/ ConfigBO.GetResourceString("String_ReferenceAbbreviation"),
                            /*1*/ sig.RefWavelength,
                            /*2*/ sig.RefWavelength_Unit,
                            /*3*/ ConfigBO.GetResourceString("String_BandwidthAbbreviation"),
                            /*4*/ sig.RefBandwidth,
                            /*5*/ sig.RefBandwidth_Unit);
                }
                chromTraceInfo.TraceName = traceName;
                IConfigSignalProperties chromTrace = ConfigBO.Config.ChromTraces[traceNumber - 1];
                chromTraceInfo.YAxisTitle = UnitHelper.GetUnitString(chromTrace.YAxisUnit);
                chromTraceInfo.YAxisMult = chromTrace.YAxisMultiplier;

                chromTraceInfo.IsIntegrable = true;
                chromTraceInfo.IsEquidistant = true;
                chromTraceInfo.RunDelayTime = 0;

                chromTraceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                chromTraceInfo.PostRunACQ.ClearData = false;
                chromTraceInfo.PostRunACQ.EnablePostRunACQ = false;

                // Signal index and device short name come from configuration, not from the method.
                chromTraceInfo.SignalIndex = ConfigBO.Config.ChromTraces[traceNumber - 1].SignalIndex;
                chromTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;

                // For example, wavelength 254 and bandwidth 4 give "Sig=254,4 ". Without a
                // reference this becomes "Sig=254,4  Ref=off"; with reference 360,100 it becomes
                // "Sig=254,4  Ref=360,100".
                string signalID = string.Format(nfi, displayFormatSignalID, sig.Wavelength, sig.Bandwidth);
                if (sig.UseReference)
                {
                    signalID = signalID + string.Format(nfi, displayFormatRefID, sig.RefWavelength, sig.RefBandwidth);
                }
                else
                {
                    signalID += " Ref=off";
                }

                // Set when any timetable entry's Function string equals the full type name of
                // ChangeSignal. The loop does not stop early, but the result is the same.
                bool boolean = false;
                foreach (TimeTableEntryBaseType timeTableEntry in MethodBO.Method.Timetable.TimetableEntry)
                {
                    if (timeTableEntry.Function == typeof(ChangeSignal).ToString())
                    {
                        boolean = true;
                    }
                }
                // ", TT" is appended once, however many ChangeSignal entries exist.
                if (boolean)
                    signalID += ", TT";

                chromTraceInfo.SignalID = signalID;
                chromTraceInfo.DetectorPositionID = String.Empty;

                // traceInfo is assigned only after every field is filled, so a half-built object
                // is never handed out.
                traceInfo = chromTraceInfo;
            }
            catch
            {
                // Any failure, including a bad trace number, is reported as null without logging.
                traceInfo = null;
            }
            finally
            {
                // Always releases the reader lock taken above.
                DataLock.ExitReaderLock();
            }
        }

        #endregion

        #region IRCProcessIFAuxTrace Members

        /// <summary>
        /// Get AuxTrace run info
        /// </summary>
        /// <param name="nTraceNumber">trace number</param>
        /// <param name="traceInfo">trace information</param>
        public void GetAuxTraceRunInfo(int nTraceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
            // Assigned before the lock so the out parameter has a value on every path.
            traceInfo = null;

            // Taken outside the try so the finally only exits a lock that was acquired.
            DataLock.EnterReaderLock();
            try
            {
                //convert DAD aux trace properties to aux trace information for RapidControl
                IConfigSignalProperties auxTrace = ConfigBO.Config.AuxTraces[nTraceNumber - 1];

                // Trace name, axis title and multiplier come straight from the configured
                // auxiliary trace.
                AuxTraceRunInfoHelper auxTraceInfo = new AuxTraceRunInfoHelper();

                auxTraceInfo.TraceName = auxTrace.TraceName;
                auxTraceInfo.YAxisMult = auxTrace.YAxisMultiplier;
                auxTraceInfo.YAxisTitle = UnitHelper.GetUnitString(auxTrace.YAxisUnit);
                auxTraceInfo.RunTime = SpecifiedRuntime;
                // Unlike the chromatographic and spectrum traces, auxiliary traces allow their run
                // time to be adjusted.
                auxTraceInfo.AdjustRunTime = true;

                // A configured sample interval is required. On PE firmware the detector rate from
                // the peakwidth is used instead of the interval. Other platforms invert the
                // interval; for example, an interval of 0.5 gives 2.
                if (auxTrace.SampleIntervalSpecified)
                {
                    if (ConfigBO.Config.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.PE)
                    {
                        auxTraceInfo.SampleFreq = this.GetSignalDataRate();
                    }
                    else
                    {
                        auxTraceInfo.SampleFreq = 1 / (auxTrace.SampleInterval);
                    }                    
                }
                else
                {
                    // The missing interval is logged and thrown, but the catch below turns it into
                    // a null traceInfo, so the caller only sees null.
                    string msg = string.Format("No AuxTrace SampleInterval for Device {0} defined!",
                        ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + auxTraceInfo.TraceName);

                    CustomLogger.AddDebugLog(msg, LoggingPriorities.Category1);
                    throw new Exception(msg);
                }

                auxTraceInfo.Scaling = new TraceRunInfoScaling();
                // Scale type 1 with a 0 to 0 range, the same values GetExpectedTraceScaling
                // reports.
                auxTraceInfo.Scaling.TraceScaleType = 1;
                auxTraceInfo.Scaling.TraceMinScaleRange = 0;
                auxTraceInfo.Scaling.TraceMaxScaleRange = 0;

                auxTraceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                auxTraceInfo.PostRunACQ.EnablePostRunACQ = false;
                // Auxiliary traces clear their data, while chromatographic and spectrum traces set
                // ClearData to false.
                auxTraceInfo.PostRunACQ.ClearData = true;

                auxTraceInfo.SignalIndex = ConfigBO.Config.AuxTraces[nTraceNumber - 1].SignalIndex;
                auxTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;

                // For auxiliary traces the signal identifier is just the trace name.
                auxTraceInfo.SignalID = auxTraceInfo.TraceName;
                auxTraceInfo.DetectorPositionID = String.Empty;

                traceInfo = auxTraceInfo;
            }
            catch
            {
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }
        #endregion

        #region IRCProcessIFUVSpectrumTrace Members

        public void GetUVSpectrumTraceRunInfo( int traceNumber,
                                               out IRCUVSpectrumTraceRunInfo traceRunInfo)
        {
            // Assigned before the lock so the out parameter has a value on every path.
            traceRunInfo = null;

            // Taken outside the try so the finally only exits a lock that was acquired.
            DataLock.EnterReaderLock();
            try
            {
                //convert DAD spec trace properties to spec trace information for RapidControl
                UVSpectrumTraceRunInfoHelper uvSpecTraceInfo = new UVSpectrumTraceRunInfoHelper();

                //! Will the spectra acquisition be started 
                uvSpecTraceInfo.Acquire = false;
                // Acquire and the wavelength range are only filled when the method has spectra
                // settings. Otherwise Acquire stays false and the range keeps the helper's
                // defaults.
                if (MethodBO.Method.SpectraAcquisitionSpecified)
                {
                    // Also true when spectra are off at the method level but a timetable entry
                    // switches them on.
                    uvSpecTraceInfo.Acquire = IsSpectraAcquisitionActive();
                    uvSpecTraceInfo.FromWavelength = MethodBO.Method.SpectraAcquisition.SpectraRangeFrom;
                    uvSpecTraceInfo.ToWavelength = MethodBO.Method.SpectraAcquisition.SpectraRangeTo;
                    uvSpecTraceInfo.Step = MethodBO.Method.SpectraAcquisition.SpectraStep;
                }
                uvSpecTraceInfo.RunTime = SpecifiedRuntime;
                // Reads only the method-level mode, so spectra switched on only by the timetable
                // get Acquire true but a frequency of 0.
                uvSpecTraceInfo.SampleFreq = this.GetSpectraDataRate();
                // Built as "display name: trace name". The same string is reused as SignalID
                // below.
                uvSpecTraceInfo.TraceName = ConfigBO.Config.DisplayName + ": " + ConfigBO.Config.SpectraTraces[traceNumber - 1].TraceName;
                IConfigSpectrumProperties spectraTrace = ConfigBO.Config.SpectraTraces[traceNumber - 1];
                uvSpecTraceInfo.YAxisTitle = UnitHelper.GetUnitString(spectraTrace.YAxisUnit);
                uvSpecTraceInfo.YAxisMult = spectraTrace.YAxisMultiplier;

                uvSpecTraceInfo.RunDelayTime = 0;

                uvSpecTraceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                uvSpecTraceInfo.PostRunACQ.ClearData = false;
                uvSpecTraceInfo.PostRunACQ.EnablePostRunACQ = false;

                uvSpecTraceInfo.SignalAssociation = new ChromTraceRunInfoSignalAssociationHelper();
                // The association stores the 1-based trace number itself.
                uvSpecTraceInfo.SignalAssociation.SignalAssociation = traceNumber;

                uvSpecTraceInfo.SignalIndex = ConfigBO.Config.SpectraTraces[traceNumber - 1].SignalIndex;
                uvSpecTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;

                // The spectrum's signal identifier is the full trace name, including the display
                // name.
                uvSpecTraceInfo.SignalID = uvSpecTraceInfo.TraceName;
                uvSpecTraceInfo.DetectorPositionID = String.Empty;

                traceRunInfo = uvSpecTraceInfo;
            }
            catch
            {
                // Any failure, such as a trace number outside the spectra traces, is reported as
                // null.
                traceRunInfo = null;
            }
            finally
            {
                // Always releases the reader lock taken above.
                DataLock.ExitReaderLock();
            }
        }

        #endregion

        #region IRCProcessIFExpectedTrace Members

        /// <summary>
        /// This function provides expected trace data for the UV signal (blue curves in the 
        /// expected traces) in a normalized manner [0..1] for TARGET firmware or in microAU for PE.
        /// </summary>
        public bool GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData)
        {
            // LockedReadAccess holds the reader lock until it is disposed at the end of the using
            // block. Exceptions are not caught here, so they reach the caller instead of producing
            // false.
            using(LockedReadAccess lra = new LockedReadAccess(DataLock))
            {
                // The method business object computes the data for the configured expected trace
                // at the 1-based nTraceNumber.
                MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[nTraceNumber - 1], out dTime, out dData);
            }
            // Returns true whenever no exception occurred; false is never returned.
            return true;
        }
        

        /// <summary>
        /// Reports fixed values for every trace number: scale type 1 with a 0 to 0 range, matching
        /// the auxiliary trace scaling above.
        /// </summary>
        public void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
        {
            nScaleType = 1;

            // scaling is only valid for customizedScaleRange: 
            dMinScaleRange = 0.0;
            dMaxScaleRange = 0.0;
        }
        #endregion
    }
}
