/*
 * Adapts the shared LC method business-object base to the diode-array detector (DAD) method: it
 * supplies the schema, XML serializer and resource lookups the base uses, localizes report names
 * and values, and decides which expected traces and timetable rows appear in reports. It also
 * repairs values that are out of range in place (OnMakePlausible) and reports those same ranges as
 * BOValidationError entries (the DoPlausibilityCheck overloads). The repair and validation paths
 * share the slit, signal-ID and spectra-point helpers and check wavelength/bandwidth windows
 * against the limits of signal 0. Every localized property name goes through the one
 * DadMethodResourceMapper built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

using ApplCustomization = Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// Works on the DadMethod held by the base class's Method property and on the device
    /// capabilities in its Configuration. The base class calls the overrides below for schema,
    /// serialization, report text and validation.
    /// </summary>
    [Serializable]
    public sealed class DadMethodBO : LCMethodBaseBO<DadMethod, DadConfig>
    {
        #region Constructors

        /// <summary>
        /// Built once per instance from the DAD resource manager and the config. All localized
        /// names, the report strings, the timetable function text and the ResourceMapper property
        /// go through this one instance.
        /// </summary>
        readonly DadMethodResourceMapper m_resourceMapper;

        internal DadMethodBO(DadConfig dadConfig)
            : base(dadConfig)
        {
            // The mapper is given the config as well as the resource manager. The base constructor
            // runs before this line, so base code that reaches the mapper during construction
            // would still find it null.
            this.m_resourceMapper = new DadMethodResourceMapper(DadMethodResources.ResourceManager, dadConfig);
        }

        /// <summary>
        /// Returns the BO of the method
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(DadConfig config)
        {
            // Passes this business object together with the config, so the method configuration it
            // returns is tied to this instance.
            return DadMethod.CreateMethodConfiguration(this, config);
        }

        protected override String GetXmlSchemaString()
        {
            // The schema text comes from a compiled resource string, not from a file read at run
            // time.
            return CurrentXmlSchemaResources.DADMETHOD_XSD;
        }

        #endregion

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Gives the base the list of schema resource managers from the shared resource
            // hierarchy, not only the DAD resources.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            // The base uses this resource manager for XML-related text.
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Returns a serializer from the generated-serializer namespace, so DadMethod is not
            // reflected over at run time to build one.
            return DadMethodSerializer.Create();
        }

        #region Resource mapping

        /// <summary>
        /// Returns a localized string if available
        /// </summary>
        /// <param name="resourceName">Resources entry value</param>
        /// <returns>if no value was found in any of the ressource files the value is returned</returns>
        public override String GetResourceString(String resourceName)
        {
            // The mapper handles the lookup and the fallback described above.
            return m_resourceMapper.GetString(resourceName);
        }


        /// <summary>
        /// Assures, that specific expected trace elements are included in the report only, if
        /// a certain parameter of the method is active.
        /// </summary>
        /// <param name="expectedTrace">Expected trace property to check against method</param>
        /// <returns>True, if validation criteria are fullfilled</returns>
        protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
        {
            // Starts at 0, so any property path other than the eight signal wavelength paths falls
            // through the switch and is decided by signal 0's UseSignal.
            int idx = 0;

            // The path strings must match MethodProperty_Home exactly, including the bracketed
            // index; a path such as "Signals.Signal[2].Bandwidth" is not matched and lands on
            // index 0.
            switch (expectedTrace.MethodProperty_Home)
            {
                // Check for the different Signals. Condition is,UseSignal - Property should be true
                case "Signals.Signal[0].Wavelength":
                    idx = 0;
                    break;
                case "Signals.Signal[1].Wavelength":
                    idx = 1;
                    break;
                case "Signals.Signal[2].Wavelength":
                    idx = 2;
                    break;
                case "Signals.Signal[3].Wavelength":
                    idx = 3;
                    break;
                case "Signals.Signal[4].Wavelength":
                    idx = 4;
                    break;
                case "Signals.Signal[5].Wavelength":
                    idx = 5;
                    break;
                case "Signals.Signal[6].Wavelength":
                    idx = 6;
                    break;
                case "Signals.Signal[7].Wavelength":
                    idx = 7;
                    break;
            }

            // Indexes the live method, so the method must contain a Signal entry at the chosen
            // index; with fewer than idx+1 signals, the list indexer throws instead of returning
            // false.
            return Method.Signals.Signal[idx].UseSignal;
        }

        /// <summary>
        /// Whether to include a time table entry in the expected trace section in reports or not.
        /// </summary>
        /// <param name="expectedTrace">expected trace property which might be impacted</param>
        /// <param name="tte">a time table entry</param>
        /// <returns>true if the TTE shall be included in the expected trace for the report</returns>
        protected override bool IncludeTTEntryInExpectedTrace(IConfigExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
        {
            // Defaults to SigA, so a path outside the eight wavelength paths is compared against
            // signal A.
            SignalIDEnum sigID = SignalIDEnum.SigA;
            string propertyPath = expectedTrace.MethodProperty_Home;

            switch (propertyPath)
            {
                // Check for the signal related signal changes, only check corresponding
                // signal properties later
                case "Signals.Signal[0].Wavelength":
                    sigID = SignalIDEnum.SigA;
                    break;
                case "Signals.Signal[1].Wavelength":
                    sigID = SignalIDEnum.SigB;
                    break;
                case "Signals.Signal[2].Wavelength":
                    sigID = SignalIDEnum.SigC;
                    break;
                case "Signals.Signal[3].Wavelength":
                    sigID = SignalIDEnum.SigD;
                    break;
                case "Signals.Signal[4].Wavelength":
                    sigID = SignalIDEnum.SigE;
                    break;
                case "Signals.Signal[5].Wavelength":
                    sigID = SignalIDEnum.SigF;
                    break;
                case "Signals.Signal[6].Wavelength":
                    sigID = SignalIDEnum.SigG;
                    break;
                case "Signals.Signal[7].Wavelength":
                    sigID = SignalIDEnum.SigH;
                    break;
            }
            // Only ChangeSignal rows can qualify. Any other timetable row, or a null tte, gives
            // false whatever the path is.
            ChangeSignal cs = tte as ChangeSignal;
            // Example: path "Signals.Signal[2].Wavelength" maps to SigC, so only a ChangeSignal
            // whose Signal.ID is SigC is included in that trace.
            return cs != null && cs.Signal.ID == sigID;
        }

        #endregion

        protected override ResourceMapper ResourceMapper
        {
            // Hands the base the same mapper instance used throughout this class.
            get { return this.m_resourceMapper; }
        }

        /// <summary>
        /// Returns localized property names and values for the report
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">Value of the property</param>
        /// <param name="formatString">a format string or <code>null</code></param>
        /// <param name="localizedName">localized name</param>
        /// <param name="localizedValue">localized value</param>
        /// <param name="bExcludeFromReport">Returns true, if the property should not appear in the report</param>
        public override void GetReportPropertyAttributes(String propertyName, object value, String formatString, out String localizedName, out String localizedValue, out Boolean bExcludeFromReport)
        {
            // Fills both out values from the mapper first. The rest of the method only overrides
            // the value for one property and always leaves the property in the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);

            bExcludeFromReport = false;

            // Timetable function values are translated by the mapper's function lookup instead of
            // the generic property lookup. A value that is not a string reaches it as null through
            // the "as" cast.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = this.m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        public override void GetReportPropertyName(String propertyName, out String localizedName, out Boolean bExcludeFromReport)
        {
            // Excluded properties keep this empty name, so callers should test bExcludeFromReport
            // before using localizedName.
            localizedName = "";
            bExcludeFromReport = false;
            // These values are not displayed in the report
            switch (propertyName)
            {
                case "SpectraAcquisition_SpectraThreshold":
                {
                    // this has meaning for μDAD only, so exclude it from report completely
                    switch (ApplCustomization.Settings.OnlyFullSpectraSupported)
                    {
                        case false:
                            localizedName = this.m_resourceMapper.GetPropertyName(propertyName);
                            break;
                        default:
                            bExcludeFromReport = true;
                            break;
                    }
                    break;
                }
                // These four properties are always excluded from the report, whatever the
                // configuration.
                case "PrepareAutomation_DoStartRunBalance":
                case "PrepareMode_BalanceMode":
                case "Delay":
                case "PrepareMode_SMPGain":
                    bExcludeFromReport = true;
                    break;

                default:
                    localizedName = this.m_resourceMapper.GetPropertyName(propertyName);
                    break;
            }
        }

        /// <summary>
        /// Checks, whether a WL/BW combination is within the borders at all.
        /// </summary>
        /// <param name="strWLProperty">Property of wavelength</param>
        /// <param name="strBWProperty">Property of bandwidth</param>
        /// <param name="currentWL">Property value of wavelength</param>
        /// <param name="currentBW">Property value of bandwidth</param>
        /// <param name="ErrorMsg">Error Message</param>
        /// <param name="ErrorParams">Error Parameters</param>
        /// <returns>true, if combination is within limits</returns>
        private static bool Is_BW_WL_Combination_Plausible(String strWLProperty, String strBWProperty,
                                                           double currentWL, double currentBW,
                                                           double lower, double upper,
                                                           ref String ErrorMsg, ref Double[] ErrorParams,
                                                           String unit)
        {
            // Treats the bandwidth as centered on the wavelength. Example: WL 254, BW 16 spans
            // 246..262, and that whole span must lie within [lower, upper].
            double lowerWL = currentWL - (currentBW / 2.0);
            double upperWL = currentWL + (currentBW / 2.0);

            // Checks each edge on its own. If both edges are out of range, the upper-bound message
            // is written second and replaces the lower one, so only one message is returned.
            if (lowerWL < lower)
            {
                ErrorMsg = String.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsLower,
                                         strBWProperty, strWLProperty, lower, unit);
            }

            if (upperWL > upper)
            {
                ErrorMsg = String.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsUpper,
                                         strBWProperty, strWLProperty, upper, unit);
            }

            // ErrorMsg comes in by ref and is also the only failure flag. Callers reset it to ""
            // before each call, and a null value would throw here. ErrorParams is passed through
            // and left untouched.
            if (ErrorMsg.Length > 0)
            {
                return false;
            }

            return true;
        }

        #region PlausibilityCheck

        /// <summary>
        /// Maps SigA..SigH to the counts 1..8 and checks them against NumberOfSignalsSupported.
        /// Example: a device that supports 4 signals accepts SigA–SigD and rejects SigE–SigH. Any
        /// other enum value is invalid.
        /// </summary>
        bool IsSignalIDValid(SignalIDEnum id)
        {
            int maxNumOfSignals = Method.Configuration.DeviceCapability.NumberOfSignalsSupported;
            switch (id)
            {
                case SignalIDEnum.SigA:
                    return maxNumOfSignals >= 1;
                case SignalIDEnum.SigB:
                    return maxNumOfSignals >= 2;
                case SignalIDEnum.SigC:
                    return maxNumOfSignals >= 3;
                case SignalIDEnum.SigD:
                    return maxNumOfSignals >= 4;
                case SignalIDEnum.SigE:
                    return maxNumOfSignals >= 5;
                case SignalIDEnum.SigF:
                    return maxNumOfSignals >= 6;
                case SignalIDEnum.SigG:
                    return maxNumOfSignals >= 7;
                case SignalIDEnum.SigH:
                    return maxNumOfSignals >= 8;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Slit widths are checked as the numbers 0–3 for the 1–8 mm range and 0–4 for the 1–16 mm
        /// range. Any other SlitRange value rejects every width, so OnMakePlausible then always
        /// resets the slit to its default.
        /// </summary>
        bool IsSlitWidthValid(int slitWidth)
        {
            switch (Method.Configuration.DeviceCapability.SupportedDadCapabilities.SlitRange)
            {
                case SlitRangeEnum.Item1mmTo8mm:
                    return slitWidth >= 0 && slitWidth <= 3;
                case SlitRangeEnum.Item1mmTo16mm:
                    return slitWidth >= 0 && slitWidth <= 4;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Counts the points as floor((to − from) / step) + 1. Example: 190..400 step 2 gives 105 +
        /// 1 = 106 points, which is valid; step 0.2 gives 1050 + 1 = 1051, which is over 1024 and
        /// invalid. A negative step makes the count 1 or less, which passes. A quotient beyond the
        /// int range makes Convert.ToInt32 throw OverflowException.
        /// </summary>
        static bool IsNumberOfSpectraDatapointsValid(double from, double to, double step)
        {
            if (step == 0)
                return false;
            int numSpectra = Convert.ToInt32(Math.Truncate((to - from) / step)) + 1;
            if (numSpectra > 1024)
                return false;
            return true;
        }

        protected override void OnMakePlausible()
        {
            // The base repair runs first, and the DAD-specific repairs below then work on the
            // values it leaves.
            base.OnMakePlausible();

            // An invalid slit is replaced by the method's default rather than clamped to the
            // nearest valid width.
            if (!this.IsSlitWidthValid(this.Method.Slitwidth))
            {
                this.Method.Slitwidth = this.Method.Default.Slitwidth;
            }

            if (Method.Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {

                // Repairs the range order before counting points, so the count check below never
                // works on an empty or reversed range.
                if (this.Method.SpectraAcquisition.SpectraRangeFrom >= this.Method.SpectraAcquisition.SpectraRangeTo)
                {
                    // assure that SP-range can work at all (even no steps may then work)
                    this.Method.SpectraAcquisition.SpectraRangeFrom = this.Method.Default.SpectraAcquisition.SpectraRangeFrom;
                    this.Method.SpectraAcquisition.SpectraRangeTo = this.Method.Default.SpectraAcquisition.SpectraRangeTo;
                }

                // May run on the defaults written just above. When it fails, all three spectra
                // settings are reset together so that the range and the step stay consistent with
                // each other.
                if (!IsNumberOfSpectraDatapointsValid(this.Method.SpectraAcquisition.SpectraRangeFrom,
                        this.Method.SpectraAcquisition.SpectraRangeTo, this.Method.SpectraAcquisition.SpectraStep))
                {
                    this.Method.SpectraAcquisition.SpectraRangeFrom = this.Method.Default.SpectraAcquisition.SpectraRangeFrom;
                    this.Method.SpectraAcquisition.SpectraRangeTo = this.Method.Default.SpectraAcquisition.SpectraRangeTo;
                    this.Method.SpectraAcquisition.SpectraStep = this.Method.Default.SpectraAcquisition.SpectraStep;
                }
            }

            // Check signal wl, bw and ref for plausibility
            for (int sigIdx = 0; sigIdx < this.Method.Signals.Signal.Count; sigIdx++)
            {
                SignalSpecType signalSpec = this.Method.Signals.Signal[sigIdx];
                // Signals that are switched off are not repaired, and neither is their reference.
                if (signalSpec.UseSignal)
                {
                    double lowBorder;
                    double upperBorder;

                    // A bandwidth outside its own limits resets both wavelength and bandwidth to
                    // defaults, because the pair is only meaningful together.
                    if (signalSpec.Bandwidth < signalSpec.LowerLimit.Bandwidth ||
                        signalSpec.Bandwidth > signalSpec.UpperLimit.Bandwidth)
                    {
                        signalSpec.Wavelength = signalSpec.Default.Wavelength;
                        signalSpec.Bandwidth = signalSpec.Default.Bandwidth;
                    }
                    else
                    {
                        // check, that the complete range form l/2 to u/2 must be in the limits for W and B
                        lowBorder = signalSpec.LowerLimit.Wavelength - (signalSpec.LowerLimit.Bandwidth / 2.0);
                        // Both borders widen the wavelength limits by half of the lower bandwidth
                        // limit. Example: WL limits 190..950 and lower BW limit 4 give borders
                        // 188..952, so WL 190 with BW 8 (span 186..194) is reset.
                        upperBorder = signalSpec.UpperLimit.Wavelength + (signalSpec.LowerLimit.Bandwidth / 2.0);

                        if ((signalSpec.Wavelength - (signalSpec.Bandwidth / 2.0) < lowBorder) ||
                            ((signalSpec.Wavelength + (signalSpec.Bandwidth / 2.0) > upperBorder)))
                        {
                            signalSpec.Wavelength = signalSpec.Default.Wavelength;
                            signalSpec.Bandwidth = signalSpec.Default.Bandwidth;
                        }
                    }

                    // The reference pair is repaired only when UseReference is set, using the same
                    // steps on the Ref* properties.
                    if (signalSpec.UseReference)
                    {
                        if (signalSpec.RefBandwidth < signalSpec.LowerLimit.RefBandwidth ||
                            signalSpec.RefBandwidth > signalSpec.UpperLimit.RefBandwidth)
                        {
                            signalSpec.RefWavelength = signalSpec.Default.RefWavelength;
                            signalSpec.RefBandwidth = signalSpec.Default.RefBandwidth;
                        }
                        else
                        {
                            // same as above for the reference signal
                            lowBorder = signalSpec.LowerLimit.RefWavelength - (signalSpec.LowerLimit.RefBandwidth / 2.0);
                            upperBorder = signalSpec.UpperLimit.RefWavelength + (signalSpec.LowerLimit.RefBandwidth / 2.0);

                            if ((signalSpec.RefWavelength - (signalSpec.RefBandwidth / 2.0) < lowBorder) ||
                                ((signalSpec.RefWavelength + (signalSpec.RefBandwidth / 2.0) > upperBorder)))
                            {
                                signalSpec.RefWavelength = signalSpec.Default.RefWavelength;
                                signalSpec.RefBandwidth = signalSpec.Default.RefBandwidth;
                            }
                        }
                    }
                }
            }

            // check validity of time table entries for changed signal ids
            List<TimeTableEntryBaseType> timeTableEntries =
                new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
            foreach (var tte in timeTableEntries)
            {
                var changeSignal = tte as ChangeSignal;
                // Removes ChangeSignal rows whose signal ID the device does not support, for
                // example a SigE row after the configuration drops to 4 signals.
                if (changeSignal != null && !IsSignalIDValid(changeSignal.Signal.ID))
                    Method.Timetable.TimetableEntry.Remove(tte);
            }
        }

        /// <summary>
        /// Only validates: it adds errors and changes nothing in the method. The caller runs it
        /// only when spectra acquisition is supported.
        /// </summary>
        private void DoPlausibilityCheckSpectrumRange(List<BOValidationError> errors, DadMethod method)
        {
            // A reversed or empty range reports two errors, one on each end. Each message names
            // both properties and shows both values in their own format strings.
            if (method.SpectraAcquisition.SpectraRangeFrom >= method.SpectraAcquisition.SpectraRangeTo)
            {
                String strSpectrumFrom = DadMethodResources.Property_SpectraAcquisition_SpectraRangeFrom;
                String strSpectrumTo = DadMethodResources.Property_SpectraAcquisition_SpectraRangeTo;
                // Builds a composite format at run time from the property's format string, so the
                // value appears in the same format as in the editor.
                String strSpecFrom = String.Format("{0:" + method.SpectraAcquisition.SpectraRangeFrom_FormatString + "}", method.SpectraAcquisition.SpectraRangeFrom);
                String strSpecTo = String.Format("{0:" + method.SpectraAcquisition.SpectraRangeTo_FormatString + "}", method.SpectraAcquisition.SpectraRangeTo);
                var localizedErrorFrom = String.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsEquals, strSpectrumFrom, strSpecFrom, strSpecTo, strSpectrumTo, method.SpectraAcquisition.SpectraRangeFrom_Unit);
                var localizedErrorTo = String.Format(DadMethodResources.Validation_ErrorEntryPausibilityLessEquals, strSpectrumTo, strSpecTo, strSpecFrom, strSpectrumFrom, method.SpectraAcquisition.SpectraRangeTo_Unit);
                errors.Add(this.CreatePlausibilityError("SpectraRangeFrom", null, localizedErrorFrom, method.SpectraAcquisition, method));
                errors.Add(this.CreatePlausibilityError("SpectraRangeTo", null, localizedErrorTo, method.SpectraAcquisition, method));
            }

            // AllOn mode skips the point-count check, so the 1024-point limit applies only to the
            // other acquisition modes.
            switch (method.SpectraAcquisition.SpectraAcqMode)
            {
                case SpectraAcquisitionMode.AllOn: break;
                default:
                    if (!IsNumberOfSpectraDatapointsValid(method.SpectraAcquisition.SpectraRangeFrom,
                        method.SpectraAcquisition.SpectraRangeTo, method.SpectraAcquisition.SpectraStep))
                    {
                        // The same message is attached to from, to and step, because changing any
                        // of the three can bring the count back within the limit.
                        var localizedError = DadMethodResources.Validation_ErrorSpectraSettingsExceedMaxNumberDatapoints;
                        errors.Add(this.CreatePlausibilityError("SpectraRangeFrom", null, localizedError, method.SpectraAcquisition, method));
                        errors.Add(this.CreatePlausibilityError("SpectraRangeTo", null, localizedError, method.SpectraAcquisition, method));
                        errors.Add(this.CreatePlausibilityError("SpectraStep", null, localizedError, method.SpectraAcquisition, method));
                    }
                    break;
            }
        }

        /// <summary>
        /// Check given signal parameters for plausibility
        /// </summary>
        /// <param name="errors">Error list to fill</param>
        /// <param name="signal">SignalSpecType to check</param>
        private void DoPlausibilityCheck(List<BOValidationError> errors, SignalSpecType signal)
        {
            // Errors are tied to the signal's own root method, while the limits below are read
            // from signal 0 of this.Method, so every signal is checked against the same bounds.
            DadMethod method = signal.Root;

            String strWL = m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength");
            String strBW = m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth");
            String strRefWL = m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength");
            String strRefBW = m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth");

            String error = "";
            // Passed to every BOValidationError as the NaN pair; Is_BW_WL_Combination_Plausible
            // never fills it.
            Double[] errorParams = new Double[] { Double.NaN, Double.NaN };

            if (signal.UseSignal)
            {
                // Half of the lower bandwidth limit widens the wavelength window. Example: lower
                // WL limit 190 and lower BW limit 4 give a lower bound of 188.
                double WL = Method.LowerLimit.Signals.Signal[0].Bandwidth / 2;

                // Each failure is reported twice, once on Wavelength here and once on Bandwidth
                // below, through a second identical call. That way both fields in the editor show
                // the error.
                if (!Is_BW_WL_Combination_Plausible(strWL, strBW,
                                                    signal.Wavelength, signal.Bandwidth,
                                                    Method.LowerLimit.Signals.Signal[0].Wavelength - WL,
                                                    Method.UpperLimit.Signals.Signal[0].Wavelength + WL,
                                                    ref error, ref errorParams,
                                                    Method.UpperLimit.Signals.Signal[0].Wavelength_Unit))
                {
                    errors.Add(new BOValidationError("Wavelength", "Property_Signals_Signal_Wavelength", errorParams, error, signal, method));
                }

                // error must be reset to "" before the next call, because the helper treats any
                // non-empty message as a failure.
                error = "";
                errorParams[0] = Double.NaN;
                errorParams[1] = Double.NaN;

                if (!Is_BW_WL_Combination_Plausible(strWL, strBW,
                                                    signal.Wavelength, signal.Bandwidth,
                                                    Method.LowerLimit.Signals.Signal[0].Wavelength - WL,
                                                    Method.UpperLimit.Signals.Signal[0].Wavelength + WL,
                                                    ref error, ref errorParams,
                                                    Method.UpperLimit.Signals.Signal[0].Wavelength_Unit))
                {
                    errors.Add(new BOValidationError("Bandwidth", "Property_Signals_Signal_Bandwidth", errorParams, error, signal, method));
                }

                error = "";
                errorParams[0] = Double.NaN;
                errorParams[1] = Double.NaN;

                // Reference checks run only for a used signal that also uses a reference, with the
                // margin taken from the reference bandwidth limit.
                if (signal.UseReference)
                {
                    double WLRef = Method.LowerLimit.Signals.Signal[0].RefBandwidth / 2;

                    if (!Is_BW_WL_Combination_Plausible(strRefWL, strRefBW,
                                                        signal.RefWavelength, signal.RefBandwidth,
                                                        Method.LowerLimit.Signals.Signal[0].RefWavelength - WLRef,
                                                        Method.UpperLimit.Signals.Signal[0].RefWavelength + WLRef,
                                                        ref error, ref errorParams,
                                                        Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit))
                    {
                        errors.Add(new BOValidationError("RefWavelength", "Property_Signals_Signal_RefWavelength", errorParams, error, signal, method));
                    }

                    error = "";
                    errorParams[0] = Double.NaN;
                    errorParams[1] = Double.NaN;

                    if (!Is_BW_WL_Combination_Plausible(strRefWL, strRefBW,
                                                        signal.RefWavelength, signal.RefBandwidth,
                                                        Method.LowerLimit.Signals.Signal[0].RefWavelength - WLRef,
                                                        Method.UpperLimit.Signals.Signal[0].RefWavelength + WLRef,
                                                        ref error, ref errorParams,
                                                        Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit))
                    {
                        errors.Add(new BOValidationError("RefBandwidth", "Property_Signals_Signal_RefBandwidth", errorParams, error, signal, method));
                    }
                }
            }
        }

        #endregion

        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
        {
            // Base timetable checks run first. The DAD checks below only add to the same error
            // list.
            base.DoPlausibilityCheck(context, errors, ttEntry, idx);

            #region DAD specific time table entry checks

            // The cast assumes the entry's root is a DadMethod; any other root type throws
            // InvalidCastException.
            DadMethod method = (DadMethod)ttEntry.Root;

            String strWL = m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength");
            String strBW = m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth");
            String strRefWL = m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength");
            String strRefBW = m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth");

            String error = "";
            Double[] errorParams = new Double[] { Double.NaN, Double.NaN };

            var changeSignal = ttEntry as ChangeSignal;
            // Rows other than ChangeSignal, and ChangeSignal rows without a Signal, get only the
            // base checks.
            if (changeSignal != null && changeSignal.Signal != null)
            {
                if (!IsSignalIDValid(((ChangeSignal)ttEntry).Signal.ID))
                {
                    // An unsupported signal ID is reported on the ID property with no values
                    // attached. The wavelength checks below still run for the row.
                    errors.Add(new BOValidationError("ID", "Property_Timetable_TimetableEntry_Signal_ID", null, DadMethodResources.Validation_ErrorEntryInvalidSignal, ttEntry, method));
                }
            }
            if (changeSignal != null && changeSignal.Signal != null)
            {
                if (changeSignal.Signal.UseSignal)
                {
                    // Here the margin is the whole lower bandwidth limit, not half of it as in the
                    // per-signal check. Example: lower WL 190 and lower BW 4 give a lower bound of
                    // 186.
                    var WL = Method.LowerLimit.Signals.Signal[0].Bandwidth;
                    if (!Is_BW_WL_Combination_Plausible(strWL, strBW,
                                                        changeSignal.Signal.Wavelength, changeSignal.Signal.Bandwidth,
                                                        Method.LowerLimit.Signals.Signal[0].Wavelength - WL,
                                                        Method.UpperLimit.Signals.Signal[0].Wavelength + WL,
                                                        ref error, ref errorParams,
                                                        Method.UpperLimit.Signals.Signal[0].Wavelength_Unit))
                    {
                        // Errors are attached to the timetable entry rather than the signal, so
                        // they point at the timetable row.
                        errors.Add(new BOValidationError("Wavelength", "Property_Signals_Signal_Wavelength", errorParams, error, ttEntry, method));
                    }

                    error = "";
                    errorParams[0] = Double.NaN;
                    errorParams[1] = Double.NaN;

                    if (!Is_BW_WL_Combination_Plausible(strWL, strBW,
                                                        changeSignal.Signal.Wavelength, changeSignal.Signal.Bandwidth,
                                                        Method.LowerLimit.Signals.Signal[0].Wavelength - WL,
                                                        Method.UpperLimit.Signals.Signal[0].Wavelength + WL,
                                                        ref error, ref errorParams,
                                                        Method.UpperLimit.Signals.Signal[0].Wavelength_Unit))
                    {
                        errors.Add(new BOValidationError("Bandwidth", "Property_Signals_Signal_Bandwidth", errorParams, error, ttEntry, method));
                    }

                    error = "";
                    errorParams[0] = Double.NaN;
                    errorParams[1] = Double.NaN;
                    if (changeSignal.Signal.UseReference)
                    {
                        // The reference margin is also the whole lower reference-bandwidth limit.
                        var WLRef = Method.LowerLimit.Signals.Signal[0].RefBandwidth;
                        if (!Is_BW_WL_Combination_Plausible(strRefWL, strRefBW,
                                                            changeSignal.Signal.RefWavelength, changeSignal.Signal.RefBandwidth,
                                                            Method.LowerLimit.Signals.Signal[0].RefWavelength - WLRef,
                                                            Method.UpperLimit.Signals.Signal[0].RefWavelength + WLRef,
                                                            ref error, ref errorParams,
                                                            Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit))
                        {
                            errors.Add(new BOValidationError("RefWavelength", "Property_Signals_Signal_RefWavelength", errorParams, error, ttEntry, method));
                        }

                        error = "";
                        errorParams[0] = Double.NaN;
                        errorParams[1] = Double.NaN;

                        if (!Is_BW_WL_Combination_Plausible(strRefWL, strRefBW,
                                                            changeSignal.Signal.RefWavelength, changeSignal.Signal.RefBandwidth,
                                                            Method.LowerLimit.Signals.Signal[0].RefWavelength - WLRef,
                                                            Method.UpperLimit.Signals.Signal[0].RefWavelength + WLRef,
                                                            ref error, ref errorParams,
                                                            Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit))
                        {
                            errors.Add(new BOValidationError("RefBandwidth", "Property_Signals_Signal_RefBandwidth", errorParams, error, ttEntry, method));
                        }
                    }
                }
            }

            #endregion
        }

        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, DadMethod method)
        {
            // Base method checks run first, and the DAD checks add to the same list.
            base.DoPlausibilityCheck(context, errors, method);

            #region General plausibility checks for DAD

            // Spectra range errors are reported only when the device capability says spectra
            // acquisition is supported, matching the guard in OnMakePlausible.
            if (Method.Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
            {
                this.DoPlausibilityCheckSpectrumRange(errors, method);
            }

            // Check signal wl, bw and ref for plausibility
            for (int sigIdx = 0; sigIdx < method.Signals.Signal.Count; sigIdx++)
            {
                // Called for every signal; the per-signal overload itself skips signals with
                // UseSignal off.
                DoPlausibilityCheck(errors, method.Signals.Signal[sigIdx]);
            }

            #endregion       
        }

        /// <summary>
        /// Returns a localized error string out of the error object of type BOValidationError.
        /// </summary>
        /// <param name="error">Error where the validator got the error condition and error containing data</param>
        /// <returns>localized string</returns>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // Fills the limit message with the localized property name, the first three entries of
            // error.Values in order, and the unit. Values must hold at least three entries, or
            // GetValue throws IndexOutOfRangeException; a null entry throws NullReferenceException
            // at ToString.
            return String.Format(DadMethodResources.Validation_ErrorEntryLimit,
                                 this.m_resourceMapper.GetPropertyName(error.PropertyPath),
                                 error.Values.GetValue(0).ToString(),
                                 error.Values.GetValue(1).ToString(),
                                 error.Values.GetValue(2).ToString(),
                                 error.Unit);
        }
    }
}
