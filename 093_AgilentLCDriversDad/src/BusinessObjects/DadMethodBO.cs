using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{
  /// <summary>The Dad method BO object</summary>
	public sealed class DadMethodBO : LCMethodBaseBO<DadMethod, DadConfig>
	{
        /// <summary>resource mapper used to get strings of Method properties</summary>
        private readonly DadMethodResourceMapper m_resourceMapper;

	  /// <summary>used to create object</summary>
	  /// <param name="dadConfig">contains the Dad config to be used</param>
	  internal DadMethodBO(DadConfig dadConfig) : base(dadConfig)
		{
            // The mapper is bound to this config, so resource strings can differ per configured
            // device.
            m_resourceMapper = new DadMethodResourceMapper(DadMethodResources.ResourceManager, dadConfig);
		}

    /// <summary>Creates a Method instance.</summary>
    /// <param name="config">the configuration for the new Method instance</param>
    /// <returns>The Dad specific implementation of IMethodConfiguration</returns>
    protected override IMethodConfiguration CreateMethodConfiguration(DadConfig config)
    {
      // Creation is delegated to DadMethod so this BO and the config are both wired into the new
      // method.
      return DadMethod.CreateMethodConfiguration(this, config);
    }
    /// <summary>Returns the Dad Method Xml schema string.</summary>
    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.DADMETHOD_XSD;
    }
    /// <summary>Returns a list containing our XmlResources (including our resource base classes).</summary>
    /// <returns>list with all XmlResources used by this BO</returns>
    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    /// <summary>Returns our XmlResources ResourceManager.</summary>
    /// <returns>our XmlResources ResourceManager</returns>
    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }
    /// <summary>Returns our DadMethodSerializer.</summary>
    /// <returns>our DadMethodSerializer</returns>
    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.DadMethodSerializer.Create();
    }

    /// <summary>Returns the resourceString for the resourceName</summary>
    /// <param name="resourceName">the name of the resoure to look up (e.g. Property_Signals_Signal_Wavelength</param>
    /// <returns>the response of the ResourceManager.GetString, i.e. the value for the specified resource or null if not found</returns>
    public override string GetResourceString(string resourceName)
    {
        // Returns null when the resource name is unknown, as ResourceManager.GetString does.
        return m_resourceMapper.GetString(resourceName);
    }

    /// <summary>Determines whether the given expected trace property should be included.</summary>
    /// <param name="expectedTrace">holds the expected trace property to be validated</param>
    /// <returns>true if the property should be included, false otherwise</returns>
    protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
    {
        // Any property text other than the eight listed falls through with id 0, so it is judged
        // by the first signal's UseSignal.
        int id = 0;
        switch (expectedTrace.MethodProperty_Home)
        {
            case "Signals.Signal[0].Wavelength": id = 0; break;
            case "Signals.Signal[1].Wavelength": id = 1; break;
            case "Signals.Signal[2].Wavelength": id = 2; break;
            case "Signals.Signal[3].Wavelength": id = 3; break;
            case "Signals.Signal[4].Wavelength": id = 4; break;
            case "Signals.Signal[5].Wavelength": id = 5; break;
            case "Signals.Signal[6].Wavelength": id = 6; break;
            case "Signals.Signal[7].Wavelength": id = 7; break;
        }
        // Indexes the method's signal list; a method with fewer signals than the matched index
        // throws ArgumentOutOfRangeException.
        return Method.Signals.Signal[id].UseSignal;
    }

    /// <summary>Determines whether the given time table entry should be included in the given expected trace.</summary>
    /// <param name="expectedTrace">holds the expected trace property to be validated</param>
    /// <param name="tte"> time table entry that should be checked</param>
    /// <returns>true if the property should be included, false otherwise</returns>
    protected override bool IncludeTTEntryInExpectedTrace(IConfigExpectedTracesProperties expectedTrace, TimeTableEntryBaseType tte)
    {
        // Unmatched property texts default to SigA, mirroring the index fallback in
        // IncludeExpectedTrace.
        SignalIDEnum id = SignalIDEnum.SigA;
        switch (expectedTrace.MethodProperty_Home)
        {
            case "Signals.Signal[0].Wavelength": id = SignalIDEnum.SigA; break;
            case "Signals.Signal[1].Wavelength": id = SignalIDEnum.SigB; break;
            case "Signals.Signal[2].Wavelength": id = SignalIDEnum.SigC; break;
            case "Signals.Signal[3].Wavelength": id = SignalIDEnum.SigD; break;
            case "Signals.Signal[4].Wavelength": id = SignalIDEnum.SigE; break;
            case "Signals.Signal[5].Wavelength": id = SignalIDEnum.SigF; break;
            case "Signals.Signal[6].Wavelength": id = SignalIDEnum.SigG; break;
            case "Signals.Signal[7].Wavelength": id = SignalIDEnum.SigH; break;
        }
        ChangeSignal signal = tte as ChangeSignal;
        // Only ChangeSignal entries for the same signal count; any other entry type is never
        // included.
        return signal != null && signal.Signal.ID == id;
    }

    /// <summary>provides access to our resource mapper object</summary>
    protected override ResourceMapper ResourceMapper
    {
        get { return m_resourceMapper; }
    }

        
    /// <summary>Retrieves the localized name and value of a Dad Method property for the report.</summary>
    /// <param name="propertyName">the property name e.g. "Wavelength"</param>
    /// <param name="value">the value of the specified property</param>
    /// <param name="formatString">the format string, e.g. "{0}" to be used when creating the report attributes, can be null or empty</param>
    /// <param name="localizedName">holds the localized property name</param>
    /// <param name="localizedValue">holds the localized property value</param>
    /// <param name="bExcludeFromReport">specifies if to exclude the specified property from report</param>
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
      // -1 is passed as the index argument, so no specific list index is applied when formatting.
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
      bExcludeFromReport = false;
      if (propertyName == "Timetable_TimetableEntry_Function")
      {
        // Timetable function values get their own lookup because the generic mapping does not
        // localize them.
        localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
      }
    }
    /// <summary>Retrieves information about a Dad Method property, in this case if it should be included in a Report or not.</summary>
    /// <param name="propertyName">the name of the property for which the information are to be retrieved</param>
    /// <param name="localizedName">holds the localized property name</param>
    /// <param name="bExcludeFromReport">specifies if only the specified property should be excluded from report</param>
    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
        // Excluded properties leave the name empty, so callers must test the flag before using the
        // name.
        localizedName = "";
        bExcludeFromReport = false;

        switch (propertyName)
        {
            case "SpectraAcquisition_SpectraThreshold":
                //include only for DADs with spectrum functionality
                if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                {
                    bExcludeFromReport = true;
                    return;
                }
                break;

            case "Delay":
            case "PrepareAutomation_DoStartRunBalance":
            case "PrepareMode_BalanceMode":
            case "PrepareMode_SMPGain":
                // These properties are always left out of reports, whatever the device.
                bExcludeFromReport = true;
                return;
        }

        localizedName = m_resourceMapper.GetPropertyName(propertyName);
    }

    /// <summary>helper function to check if combination of wavelength and bandwidth properties is ok with lower and upper bounds</summary>
    /// <param name="strWLProperty">the resource name of the wavelength property</param>
    /// <param name="strBWProperty">the resource name of the bandwidth property</param>
    /// <param name="currentWL">the current wavelength</param>
    /// <param name="currentBW">the current bandwidth</param>
    /// <param name="lower">the lower wavelength limit (including bandwidth / 2, i.e. lowerWLlimit - lowerBWlimit / 2).</param>
    /// <param name="upper">the upper wavelength limit (including bandwidth / 2, i.e. upperWLlimit + upperBWlimit / 2).</param>
    /// <param name="ErrorMsg">the error msg for the corresponding properties</param>
    /// <param name="ErrorParams">array with the limit values to be formatted use {n} in ErrorMsg</param>
    /// <param name="unit">unit to be used</param>
    /// <returns>true if we are ok, false if not</returns>
    private static bool Is_BW_WL_Combination_Plausible(string strWLProperty, string strBWProperty, double currentWL, double currentBW, double lower, double upper, ref string ErrorMsg, ref double[] ErrorParams, string unit)
    {
        // d and u are the lower and upper edges of the band, e.g. 254 nm with 4 nm bandwidth gives
        // 252 to 256.
        var d = currentWL - currentBW / 2.0;
        var u = currentWL + currentBW / 2.0;

        // If both edges are out, the upper message overwrites the lower one, so only one message
        // is reported.
        if (d < lower)
        {
            ErrorMsg = string.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsLower, strBWProperty, strWLProperty, lower, unit);
        }
        if (u > upper)
        {
            ErrorMsg = string.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsUpper, strBWProperty, strWLProperty, upper, unit);
        }
        // The result depends on ErrorMsg arriving empty; a caller that leaves text in it gets
        // false even when the band fits.
        if (ErrorMsg.Length > 0)
            return false;
        return true;
    }
    /// <summary>check if the signal id is valid</summary>
    /// <param name="id">ID to be checked</param>
    /// <returns>true if signal ID IS valid otherwiese false</returns>
    private bool IsSignalIDValid(SignalIDEnum id)
    {
        // SigA to SigH map to the first to eighth signal; an ID is valid only when the device
        // supports at least that many signals.
        int numberOfSignals = Method.Configuration.DeviceCapability.NumberOfSignalsSupported;
        switch (id)
        {
            case SignalIDEnum.SigA: return numberOfSignals >= 1;
            case SignalIDEnum.SigB: return numberOfSignals >= 2;
            case SignalIDEnum.SigC: return numberOfSignals >= 3;
            case SignalIDEnum.SigD: return numberOfSignals >= 4;
            case SignalIDEnum.SigE: return numberOfSignals >= 5;
            case SignalIDEnum.SigF: return numberOfSignals >= 6;
            case SignalIDEnum.SigG: return numberOfSignals >= 7;
            case SignalIDEnum.SigH: return numberOfSignals >= 8;
            default: return false;
        }
    }

    /// <summary>test wether slit width is within a valid range</summary>
    /// <param name="slitWidth">slit width value to be checked</param>
    /// <returns>true if the value is within the supported slit width range, false otherwise</returns>
    private bool IsSlitWidthValid(int slitWidth)
    {
        // Slit width is a code, not millimetres: 0 to 3 for the narrower range, 0 to 4 for the
        // wider one, and no other range type is accepted.
        switch (Method.Configuration.DeviceCapability.SupportedDadCapabilities.SlitRange)
        {
            case SlitRangeEnum.Item1mmTo8mm:
                return slitWidth >= 0 && slitWidth <= 3;
            case SlitRangeEnum.Item1mmTo16mm:
                return slitWidth >= 0 && slitWidth <= 4;
        }
        return false;
    }
    /// <summary>check that the number of datapoints does not exceed the maximum</summary>
    /// <param name="from">spectrum range from wavelength</param>
    /// <param name="to">spectrum range to wavelength</param>
    /// <param name="step">spectrum wavelength step</param>
    /// <returns>true if the values are within the supported range, false otherwise</returns>
    private static bool IsNumberOfSpectraDatapointsValid(double from, double to, double step)
    {
        //avoid division by zero
        if (step == 0)
            return false;

        //note: range can be decreasing!
        int numberDatapoints = Convert.ToInt32(Math.Truncate((to - from) / step)) + 1;
        // Example: 190 to 400 nm in steps of 2 gives 105 + 1 = 106 points; more than 1024 points
        // is rejected, and truncation drops a partial last step.
        if (numberDatapoints > 1024)
            return false;

        return true;
    }

    #region method plausibility
    /// <summary>check if a method is plausible</summary>
    protected override void OnMakePlausible()
    {
        // Base corrections run first so the device specific fixes below act on already corrected
        // values.
        base.OnMakePlausible();

        //so oberhalb von MIN
        //so unterhalb von MAX
        if (!IsSlitWidthValid(Method.Slitwidth))
        {
            // An out-of-range slit code is reset to the default rather than clamped.
            Method.Slitwidth = Method.Default.Slitwidth;
        }

        //is spectrum acq supported
        if (Method.Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
        {
          // An empty or inverted spectrum range is replaced as a pair, so From and To always come
          // from the same default.
          if (Method.SpectraAcquisition.SpectraRangeFrom >= Method.SpectraAcquisition.SpectraRangeTo)
          {
            Method.SpectraAcquisition.SpectraRangeFrom = Method.Default.SpectraAcquisition.SpectraRangeFrom;
            Method.SpectraAcquisition.SpectraRangeTo = Method.Default.SpectraAcquisition.SpectraRangeTo;
          }

          // Checked after the range reset, so a default range is still tested against the current
          // step.
          if (!IsNumberOfSpectraDatapointsValid(Method.SpectraAcquisition.SpectraRangeFrom, Method.SpectraAcquisition.SpectraRangeTo, Method.SpectraAcquisition.SpectraStep))
          {
            Method.SpectraAcquisition.SpectraRangeFrom = Method.Default.SpectraAcquisition.SpectraRangeFrom;
            Method.SpectraAcquisition.SpectraRangeTo = Method.Default.SpectraAcquisition.SpectraRangeTo;
            Method.SpectraAcquisition.SpectraStep = Method.Default.SpectraAcquisition.SpectraStep;
          }
        }

        //we don't have to check the Bandwidth for 1021A Wellen (only one Signal)
        //we don't have to check the signal Id as UseSignal == false for 1021A
        for (int j = 0; j < Method.Signals.Signal.Count; j++)
        {
            SignalSpecType signal = Method.Signals.Signal[j];
            if (signal.UseSignal)
            {
                // If bandwidth is out of limits, wavelength is reset too, since the band edges
                // depend on both values.
                if ( (signal.Bandwidth < signal.LowerLimit.Bandwidth) ||
                     (signal.Bandwidth > signal.UpperLimit.Bandwidth)
                   )
                {
                    signal.Wavelength = signal.Default.Wavelength;
                    signal.Bandwidth = signal.Default.Bandwidth;
                }
                else
                {
                    // Both edges are widened by half the lower bandwidth limit, the upper one as
                    // well, so the allowed band stays symmetric in that half-width.
                    double d = signal.LowerLimit.Wavelength - signal.LowerLimit.Bandwidth / 2;
                    double u = signal.UpperLimit.Wavelength + signal.LowerLimit.Bandwidth / 2;
                    if ((signal.Wavelength - signal.Bandwidth / 2 < d) ||
                        (signal.Wavelength + signal.Bandwidth / 2 > u))
                    {
                        signal.Wavelength = signal.Default.Wavelength;
                        signal.Bandwidth = signal.Default.Bandwidth;
                    }
                }

                // Reference values are corrected only while the reference is in use, with the same
                // two-stage rule as the signal.
                if (signal.UseReference)
                {
                    if ((signal.RefBandwidth < signal.LowerLimit.RefBandwidth) ||
                         (signal.RefBandwidth > signal.UpperLimit.RefBandwidth)
                       )
                    {
                        signal.RefWavelength = signal.Default.RefWavelength;
                        signal.RefBandwidth = signal.Default.RefBandwidth;
                    }
                    else
                    {
                        double d = signal.LowerLimit.RefWavelength - signal.LowerLimit.RefBandwidth / 2;
                        double u = signal.UpperLimit.RefWavelength + signal.LowerLimit.RefBandwidth / 2;
                        if ((signal.RefWavelength - signal.RefBandwidth / 2 < d) ||
                            (signal.RefWavelength + signal.RefBandwidth / 2 > u))
                        {
                            signal.RefWavelength = signal.Default.RefWavelength;
                            signal.RefBandwidth = signal.Default.RefBandwidth;
                        }
                    }
                }
            }
        }

        //build a copy of the timetable
        List<TimeTableEntryBaseType> ttCopy = 
            new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);//copy
        // Iterates over a copy because entries are removed from the live timetable inside the
        // loop.
        foreach (TimeTableEntryBaseType entry in ttCopy)
        {
            if (entry is ChangeSignal)
            {
                if (!IsSignalIDValid(((ChangeSignal)entry).Signal.ID))
                {
                    // Signal changes for signals the device lacks are removed rather than
                    // corrected.
                    Method.Timetable.TimetableEntry.Remove(entry);
                }
            }
        }
    }

    /// <summary>does the actual plausibility check of SpectrumRange in diff spectra method (or derived)</summary>
    /// <param name="errors">reportes the found errors</param>
    /// <param name="method">points to the method which is checked</param>
    private void DoPlausibilityCheckSpectrumRange(List<BOValidationError> errors, DadMethod method)
    {
        // Equal From and To counts as an error too; both fields get a message so either can be
        // fixed.
        if (method.SpectraAcquisition.SpectraRangeFrom >= method.SpectraAcquisition.SpectraRangeTo)
        {
            //Spectra Range "{0}" must be greater than Spectra Range "{1}"  (from>to not allowed)
            var error = string.Format(DadMethodResources.Validation_ErrorEntryPausibilityExceedsEquals,
                DadMethodResources.Property_SpectraAcquisition_SpectraRangeFrom,
               string.Format("{0:" + method.SpectraAcquisition.SpectraRangeFrom_FormatString + "}", method.SpectraAcquisition.SpectraRangeFrom), //Type conversion according to format
               string.Format("{0:" + method.SpectraAcquisition.SpectraRangeTo_FormatString + "}", method.SpectraAcquisition.SpectraRangeTo), //Type conversion according to format
               DadMethodResources.Property_SpectraAcquisition_SpectraRangeTo, method.SpectraAcquisition.SpectraRangeFrom_Unit);     

            //Spectra Range "{0}" must be less than Spectra Range "{1}"  (from>to not allowed)
            var error2 = string.Format(DadMethodResources.Validation_ErrorEntryPausibilityLessEquals,
                DadMethodResources.Property_SpectraAcquisition_SpectraRangeTo,
               string.Format("{0:" + method.SpectraAcquisition.SpectraRangeTo_FormatString + "}", method.SpectraAcquisition.SpectraRangeTo), //Type conversion according to format
                string.Format("{0:" + method.SpectraAcquisition.SpectraRangeFrom_FormatString + "}", method.SpectraAcquisition.SpectraRangeFrom), //Type conversion according to format
                DadMethodResources.Property_SpectraAcquisition_SpectraRangeFrom, method.SpectraAcquisition.SpectraRangeTo_Unit);    

            errors.Add(CreatePlausibilityError("SpectraRangeFrom", null, error, method.SpectraAcquisition, method));
            errors.Add(CreatePlausibilityError("SpectraRangeTo", null, error2, method.SpectraAcquisition, method));
        }

        //we don't check num of datapoints for computed spectra mode
        if (method.SpectraAcquisition.SpectraAcqMode != SpectraMode.Computed)
        {
            //datapoints
            if (!IsNumberOfSpectraDatapointsValid(method.SpectraAcquisition.SpectraRangeFrom, method.SpectraAcquisition.SpectraRangeTo, method.SpectraAcquisition.SpectraStep))
            {
                string error = DadMethodResources.Validation_ErrorSpectraSettingsExceedMaxNumberDatapoints;

                // The same message is attached to all three fields, since any of them can bring
                // the count back under the limit.
                errors.Add(CreatePlausibilityError("SpectraRangeFrom",
                    null, error, method.SpectraAcquisition, method));
                errors.Add(CreatePlausibilityError("SpectraRangeTo",
                    null, error, method.SpectraAcquisition, method));
                errors.Add(CreatePlausibilityError("SpectraStep",
                    null, error, method.SpectraAcquisition, method));
            }
        }
    }
    /// <summary>do the actual plausibility check</summary>
    /// <param name="errors">reportes the found errors</param>
    /// <param name="signal">points to the signal which is validated</param>
    private void DoPlausibilityCheck(List<BOValidationError> errors, SignalSpecType signal)
    {
        DadMethod method = signal.Root;
        string ErrorMsg = "";
        double[] ErrorParams = { double.NaN, double.NaN };
        if (signal.UseSignal)
        {
            // Limits come from the first signal's limits for every signal, so all signals share
            // one range.
            double bndw_2 = Method.LowerLimit.Signals.Signal[0].Bandwidth / 2.0;
            // Wavelength and bandwidth are checked with the same inputs so the error shows on both
            // fields.
            if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth"),
                signal.Wavelength, signal.Bandwidth,
                Method.LowerLimit.Signals.Signal[0].Wavelength - bndw_2, Method.UpperLimit.Signals.Signal[0].Wavelength + bndw_2,
                ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].Wavelength_Unit)
               )
            {
                errors.Add(new BOValidationError("Wavelength", "Property_Signals_Signal_Wavelength",
                    ErrorParams, ErrorMsg, signal, method));
            }

            // ErrorMsg must be emptied before each check, as the helper only ever sets it and
            // reports failure on any text.
            ErrorMsg = "";
            ErrorParams[0] = double.NaN;
            ErrorParams[1] = double.NaN;
            if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth"),
                signal.Wavelength, signal.Bandwidth,
                Method.LowerLimit.Signals.Signal[0].Wavelength - bndw_2, Method.UpperLimit.Signals.Signal[0].Wavelength + bndw_2,
                ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].Wavelength_Unit)
               )
            {
                errors.Add(new BOValidationError("Bandwidth", "Property_Signals_Signal_Bandwidth",
                    ErrorParams, ErrorMsg, signal, method));
            }

            ErrorMsg = "";
            ErrorParams[0] = double.NaN;
            ErrorParams[1] = double.NaN;
            if (signal.UseReference)
            {
              // The reference half-width replaces the signal one before the reference checks.
              bndw_2 = Method.LowerLimit.Signals.Signal[0].RefBandwidth / 2.0;
              if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth"),
                      signal.RefWavelength, signal.RefBandwidth,
                      Method.LowerLimit.Signals.Signal[0].RefWavelength - bndw_2, Method.UpperLimit.Signals.Signal[0].RefWavelength + bndw_2,
                      ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit)
                     )
              {
                errors.Add(new BOValidationError("RefWavelength", "Property_Signals_Signal_RefWavelength",
                    ErrorParams, ErrorMsg, signal, method));
              }

              ErrorMsg = "";
              ErrorParams[0] = double.NaN;
              ErrorParams[1] = double.NaN;
              if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth"),
                  signal.RefWavelength, signal.RefBandwidth,
                  Method.LowerLimit.Signals.Signal[0].RefWavelength - bndw_2, Method.UpperLimit.Signals.Signal[0].RefWavelength + bndw_2,
                  ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit)
                 )
              {
                errors.Add(new BOValidationError("RefBandwidth", "Property_Signals_Signal_RefBandwidth",
                    ErrorParams, ErrorMsg, signal, method));
              }
            }

        }
    }
    /// <summary>do the actual plausibility check of a ttEntry</summary>
    /// <param name="context">context for validation</param>
    /// <param name="errors">reportes the found errors. XPath expressions shall only start with Method or with MethodProperty_XXX and shall only access includes which are schema based</param>
    /// <param name="ttEntry">the time table entry for which the check shall be done</param>
    /// <param name="idx">the index of the entry in the time table</param>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
    {
        base.DoPlausibilityCheck(context, errors, ttEntry, idx);
        
        DadMethod method = (DadMethod)ttEntry.Root;
        string ErrorMsg = "";
        double[] ErrorParams = { double.NaN, double.NaN };

        ChangeSignal changeSignalEntry = ttEntry as ChangeSignal;
        if (changeSignalEntry != null && changeSignalEntry.Signal != null)
        {
            // An invalid signal ID is reported, while OnMakePlausible removes such entries.
            if (!IsSignalIDValid(((ChangeSignal)ttEntry).Signal.ID))
            {
                errors.Add(new BOValidationError("ID", "Property_Timetable_TimetableEntry_Signal_ID",
                    null, DadMethodResources.Validation_ErrorEntryInvalidSignal, ttEntry, method));
            }
        }
        if (changeSignalEntry != null && changeSignalEntry.Signal != null && changeSignalEntry.Signal.UseSignal)
        {
            // Here the full lower bandwidth limit widens the range, not half of it as in the
            // method-level check, so timetable entries get a wider margin.
            double signalBandwidth = Method.LowerLimit.Signals.Signal[0].Bandwidth; 
            if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth"), 
                changeSignalEntry.Signal.Wavelength, changeSignalEntry.Signal.Bandwidth,
                Method.LowerLimit.Signals.Signal[0].Wavelength - signalBandwidth, Method.UpperLimit.Signals.Signal[0].Wavelength + signalBandwidth,
                ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].Wavelength_Unit)
               )
            {
                errors.Add(new BOValidationError("Wavelength", "Property_Signals_Signal_Wavelength",
                    ErrorParams, ErrorMsg, ttEntry, method));
            }

            ErrorMsg = "";
            ErrorParams[0] = double.NaN;
            ErrorParams[1] = double.NaN;
            if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_Wavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_Bandwidth"), 
                changeSignalEntry.Signal.Wavelength, changeSignalEntry.Signal.Bandwidth,
                Method.LowerLimit.Signals.Signal[0].Wavelength - signalBandwidth, Method.UpperLimit.Signals.Signal[0].Wavelength + signalBandwidth,
                ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].Wavelength_Unit)
               )
            {
                errors.Add(new BOValidationError("Bandwidth", "Property_Signals_Signal_Bandwidth",
                    ErrorParams, ErrorMsg, ttEntry, method));
            }

            ErrorMsg = "";
            ErrorParams[0] = double.NaN;
            ErrorParams[1] = double.NaN;
            if (changeSignalEntry.Signal.UseReference)
            {
                signalBandwidth = Method.LowerLimit.Signals.Signal[0].RefBandwidth;
                if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth"),
                    changeSignalEntry.Signal.RefWavelength, changeSignalEntry.Signal.RefBandwidth,
                    Method.LowerLimit.Signals.Signal[0].RefWavelength - signalBandwidth, Method.UpperLimit.Signals.Signal[0].RefWavelength + signalBandwidth,
                    ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit)
                   )
                {
                    errors.Add(new BOValidationError("RefWavelength", "Property_Signals_Signal_RefWavelength",
                        ErrorParams, ErrorMsg, ttEntry, method));
                }

                ErrorMsg = "";
                ErrorParams[0] = double.NaN;
                ErrorParams[1] = double.NaN;
                if (!Is_BW_WL_Combination_Plausible(m_resourceMapper.GetPropertyName("Signals_Signal_RefWavelength"), m_resourceMapper.GetPropertyName("Signals_Signal_RefBandwidth"),
                    changeSignalEntry.Signal.RefWavelength, changeSignalEntry.Signal.RefBandwidth,
                    Method.LowerLimit.Signals.Signal[0].RefWavelength - signalBandwidth, Method.UpperLimit.Signals.Signal[0].RefWavelength + signalBandwidth,
                    ref ErrorMsg, ref ErrorParams, Method.UpperLimit.Signals.Signal[0].RefWavelength_Unit)
                   )
                {
                    errors.Add(new BOValidationError("RefBandwidth", "Property_Signals_Signal_RefBandwidth",
                        ErrorParams, ErrorMsg, ttEntry, method));
                }
            }

        }
    }

    /// <summary>do the actual plausibility check</summary>
    /// <param name="context">context for validation</param>
    /// <param name="errors">reportes the found errors. XPath expressions shall only start with Method or with MethodProperty_XXX and shall only access includes which are schema based</param>
    /// <param name="method">points to the method which is checked</param>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, DadMethod method)
    {
        base.DoPlausibilityCheck(context, errors, method);

        //step 1: check if device has SpectraAcq function.
        if (Method.Configuration.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
        {
          DoPlausibilityCheckSpectrumRange(errors, method);
        }
        // Every signal is passed in; the per-signal check skips those not in use.
        for (int i = 0; i < method.Signals.Signal.Count; i++)
        {
            DoPlausibilityCheck(errors, method.Signals.Signal[i]);
        }
    }
    /// <summary>retrieves an error text for the specified validation error which is caused due to a Limit error.</summary>
    ///<param name="error">the error which occured</param>
    ///<returns>the formatted error text</returns>
    protected override string GetLimitErrorText(BOValidationError error)
    {
        // Expects at least three values in the error (read here as value and two limits); fewer
        // throw IndexOutOfRangeException.
        return string.Format(DadMethodResources.Validation_ErrorEntryLimit, 
            m_resourceMapper.GetPropertyName(error.PropertyPath),
            error.Values.GetValue(0).ToString(),
            error.Values.GetValue(1).ToString(),
            error.Values.GetValue(2).ToString(),
            error.Unit);
    }
    #endregion method plausibility
  }
}
