/*
 * Wraps an FldMethod for validation, reporting and audit-trail text, linking LCMethodBaseBO to FLD
 * resources and rules. A mapper built for the configuration in the constructor feeds resource
 * strings, report names and values, and limit-error text. When FLDSpectraEnabled or
 * FLD3DScanEnabled is off, the matching properties get empty audit text and are excluded from
 * reports. A negative Peakwidth conflicts with multi-excitation, multi-emission or flash-lamp
 * economy mode: DoPlausibilityCheck reports those pairs and OnMakePlausible clears them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class FldMethodBO : LCMethodBaseBO<FldMethod, FldConfig>
  {
    #region constructors


    internal FldMethodBO(FldConfig fldConfig) : base(fldConfig)
    { 
      // The mapper must exist before any resource, report or limit-text call, since all of them
      // use it.
      m_resourceMapper = new FldMethodResourceMapper(FldMethodResources.ResourceManager, fldConfig); 
    }


    #endregion
    
    #region GetXxxx

    protected override IMethodConfiguration CreateMethodConfiguration(FldConfig config)
    {
        // Delegates to FldMethod's static factory with this BO and the given config.
        return FldMethod.CreateMethodConfiguration(this, config);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDMETHOD_XSD;
    }
    
    protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }


    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.FldMethodSerializer.Create();
    }

    /// <summary>
    /// Instance field: each FldMethodBO keeps the mapper built for its own configuration.
    /// </summary>
    private FldMethodResourceMapper m_resourceMapper;

    /// <summary>
    /// Convert the raw value of the method into a localized tested string.
    /// </summary>
    /// <param name="resourceName">Value which has been requested from the method.</param>
    /// <returns>The string for the mehod</returns>
    public override string GetResourceString(string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }

    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper; }
    }

    protected override string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
    {
      // With spectra disabled, every emission and excitation spectra setting returns empty text.
      // Other IDs fall through to the next check.
      if (!ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
      {
        switch (entry.ID)
        {
          case "MultiWavelengthSettings_EmissionSpectra_Mode":
          case "MultiWavelengthSettings_EmissionSpectra_WavelengthFrom":
          case "MultiWavelengthSettings_EmissionSpectra_WavelengthTo":
          case "MultiWavelengthSettings_EmissionSpectra_WavelengthStep":
          case "MultiWavelengthSettings_EmissionSpectra_Threshold":
          case "MultiWavelengthSettings_ExcitationSpectra_Mode":
          case "MultiWavelengthSettings_ExcitationSpectra_WavelengthFrom":
          case "MultiWavelengthSettings_ExcitationSpectra_WavelengthTo":
          case "MultiWavelengthSettings_ExcitationSpectra_WavelengthStep":
          case "MultiWavelengthSettings_ExcitationSpectra_Threshold":
            return "";
        }
      }
      // This check is independent of the first. With both settings off, all sixteen listed IDs
      // yield "".
      if (!ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
      {
        switch (entry.ID)
        {
          case "ScanSettings_ExcitationScan_WavelengthFrom":
          case "ScanSettings_ExcitationScan_WavelengthTo":
          case "ScanSettings_ExcitationScan_WavelengthStep":
          case "ScanSettings_EmissionScan_WavelengthFrom":
          case "ScanSettings_EmissionScan_WavelengthTo":
          case "ScanSettings_EmissionScan_WavelengthStep":
            return "";
        }
      }
      // Any ID not blanked above gets the base text built from the old and new mappers.
      return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
    }


    #endregion

    #region IReportableBO Members
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
      // The name and value come from the mapper, and nothing is excluded by this method.
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
      bExcludeFromReport = false;
      // For timetable functions the mapper's timetable lookup replaces the value from
      // GetPropertyStrings. A non-string value reaches that lookup as null through the as cast.
      if (propertyName == @"Timetable_TimetableEntry_Function")
      {
        localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
      }
    }

    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
      // Set first because each early return below must still assign the out parameter, so excluded
      // properties end with an empty name.
      localizedName = "";
      // Disabled spectra hide the spectra entries and FitSpectraRangeOn. Disabled 3D scan hides
      // the whole ScanSettings group.
      if (!ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
      {
        switch (propertyName)
        {
          case "MultiWavelengthSettings_EmissionSpectra":
          case "MultiWavelengthSettings_ExcitationSpectra":
          case "FitSpectraRangeOn":
            bExcludeFromReport = true;
            return;
        }
      }
      if (!ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
      {
        switch (propertyName)
        {
          case "ScanSettings":
            bExcludeFromReport = true;
            return;
        }
      }
      // Delay and IsOutputDataDelayOn are excluded whatever the settings.
      switch (propertyName)
      {
        case "Delay":
          case "IsOutputDataDelayOn":
            bExcludeFromReport = true;
            return;
      }
      // Only properties that passed every exclusion check get a localized name.
      localizedName = m_resourceMapper.GetPropertyName(propertyName);
      bExcludeFromReport = false;
    }
    #endregion

    #region Plausibility Checks
    private void DoPlausibilityCheckAcquisitionMode(List<BOValidationError> errors, FldMethod method)
    {
      // Only a negative Peakwidth can produce errors here; zero or positive never does.
      if (method.Peakwidth < 0)
      {
        // The branches are checked in order (multi-excitation, multi-emission, then economy mode),
        // so at most one conflict is reported even if economy mode is on alongside a multi mode.
        if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation)
        {
          string strPeakwidth = FldMethodResourceMapper.GetPeakwidthString((FldConfig)method.Configuration, method.Peakwidth);
          string strDetail = string.Format(Resources.FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndMultiExcitation, strPeakwidth);
          // Each conflict adds two errors with the same text, one on the mode's sub-object and one
          // on Peakwidth, so both fields are flagged.
          errors.Add(CreatePlausibilityError("MultiWavelengthMode", null, strDetail, method.MultiWavelengthSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, strDetail, method, method));
        }
        else if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission)
        {
          string strPeakwidth = FldMethodResourceMapper.GetPeakwidthString((FldConfig)method.Configuration, method.Peakwidth);
          string strDetail = string.Format(Resources.FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndMultiEmission, strPeakwidth);
          errors.Add(CreatePlausibilityError("MultiWavelengthMode", null, strDetail, method.MultiWavelengthSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, strDetail, method, method));
        }
        else if (method.FlashLampSettings.FlashLampEconomyModeOn)
        {
          string strPeakwidth = FldMethodResourceMapper.GetPeakwidthString((FldConfig)method.Configuration, method.Peakwidth);
          string strDetail = string.Format(Resources.FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndLampEconomyOn, strPeakwidth);
          errors.Add(CreatePlausibilityError("FlashLampEconomyModeOn", null, strDetail, method.FlashLampSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, strDetail, method, method));
        }
      }
    }

    /// <summary>
    /// Plausibility check of methods
    /// </summary>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FldMethod method)
    {
      // Base checks run first; the FLD rule then appends to the same error list.
      base.DoPlausibilityCheck(context, errors, method);

      DoPlausibilityCheckAcquisitionMode(errors, method);
    }
    #endregion Plausibility Checks

    #region MakePlausible
    private void MakePlausibleAcquisitionMode(FldMethod method)
    {
      // Mirrors the plausibility check: a negative Peakwidth turns multi-wavelength mode off and
      // clears economy mode, removing every conflict that check reports.
      if (method.Peakwidth < 0)
      {
        method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.Off;
        method.FlashLampSettings.FlashLampEconomyModeOn = false;
      }
    }

    protected override void OnMakePlausible()
    {
      base.OnMakePlausible();
      // The FLD fix-up runs after the base fix-ups, on this.Method.
      MakePlausibleAcquisitionMode(this.Method);
    }
    #endregion MakePlausible

    protected override string GetLimitErrorText(BOValidationError error)
    {
      // The text uses the localized property name, the first three entries of error.Values, and
      // the unit. Values needs at least three items, or GetValue throws.
      return string.Format(Resources.FldMethodResources.Validation_ErrorEntryLimit,
          new object[] {
        m_resourceMapper.GetPropertyName(error.PropertyPath), 
                        error.Values.GetValue(0).ToString(),
                        error.Values.GetValue(1).ToString(), 
                        error.Values.GetValue(2).ToString(),
                        error.Unit
      });
    }
  }
}
