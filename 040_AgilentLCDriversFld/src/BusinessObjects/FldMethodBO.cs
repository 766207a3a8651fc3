/*
 * Provides the detector's method business object. It supplies the method base with XML schema and
 * serializer hooks and a detector resource mapper, then adds detector rules on top of the base
 * behaviour. Two application customization flags, spectra and 3D scan, hide related entries from
 * the audit trail and the report when they are off. A negative peak width conflicts with
 * multi-excitation, multi-emission and flash lamp economy mode. DoPlausibilityCheck reports the
 * first such conflict and OnMakePlausible clears all three, in each case after the base class has
 * run.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;

using Agilent.LCDrivers.LCBaseBO;
using LCSerializer = Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// method BO class
  /// </summary>
  public sealed class FldMethodBO: LCMethodBaseBO<FldMethod, FldConfig>
  {
    #region methods
    /// <summary>
    /// constructor
    /// </summary>
    internal FldMethodBO(FldConfig fldConfig)
      : base(fldConfig)
    {
      // The mapper gets the configuration as well as the resource manager. It backs
      // GetResourceString, the ResourceMapper property, report strings and limit error text.
      m_resourceMapper = new FldMethodResourceMapper(FldMethodResources.ResourceManager, fldConfig);
    }
    #endregion

    /// <summary>
    /// create a new method configuration (for editing method configuration)
    /// </summary>
    /// <returns>new method configuration business object interface</returns>
    protected override IMethodConfiguration CreateMethodConfiguration(FldConfig config)
    {
      // Delegates to FldMethod's static factory with this BO and the given configuration.
      return FldMethod.CreateMethodConfiguration(this, config);
    }

    #region XML serializing
    protected override String GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDMETHOD_XSD;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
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
    #endregion

    /// <summary>
    /// returns a localized resource string
    /// </summary>
    /// <param name="resourceName">name of resource string</param>
    /// <returns>localized resource string</returns>
    public override string GetResourceString(string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }


    /// <summary>
    /// This Method tries to find a ResourceMapper suitable for reading the converting BO settings to
    /// localized strings
    /// </summary>
    protected override ResourceMapper ResourceMapper
    {
      get
      {
        return m_resourceMapper;
      }
    }

    private FldMethodResourceMapper m_resourceMapper;

    /// <summary>
    /// Filters audit trail text before the base formats it. When a feature flag is off, entries
    /// whose ID belongs to that feature return an empty string instead of base text. The two flags
    /// are checked independently, so with both off sixteen IDs are blanked, and with both on every
    /// entry reaches the base.
    /// </summary>
    protected override string GetMethodAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
    {
        // SpectraSettings: Show entries only if SpectraOption available.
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
                {
                    return "";
                }
            }
        }

        if ( !ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled){
            switch(entry.ID)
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

        // Any ID not matched above, and any entry whose feature flag is on, gets the base class
        // text.
        return base.GetMethodAuditTrailText(entry, oldMapper, newMapper);
    }

    #region IReportableBO
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
        // The localized name and value come from the mapper as for any property, and exclusion is
        // always false. Only the timetable function property then gets its value replaced.
        m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);

        bExcludeFromReport = false;

        if (propertyName == "Timetable_TimetableEntry_Function")
        {
            // value as String yields null for a non-string value, so the mapper receives null in
            // that case.
            localizedValue = m_resourceMapper.GetTimetableFunction(value as String);
        }
    }

    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
        // Set first so the out parameter is assigned on every early return; excluded properties
        // keep an empty name. Visibility is decided in order: spectra group, scan group, then the
        // always-hidden delay entries.
        localizedName = "";
        // SpectraSettings: Show entries only if SpectraOption available.
        if (!ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
        {
            switch (propertyName)
            {
                case "MultiWavelengthSettings_EmissionSpectra":
                case "MultiWavelengthSettings_ExcitationSpectra":
                case "FitSpectraRangeOn":
                {
                    bExcludeFromReport = true;
                    return;
                }
            }
        }

        if ( !ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled){
            switch(propertyName)
            {
            case "ScanSettings":
                bExcludeFromReport = true;
                return;
            }
        }

        // These two are excluded whatever either feature flag says.
        switch (propertyName)
        {
          case "Delay":
          case "IsOutputDataDelayOn":
            bExcludeFromReport = true;
            return;
        }

        // Only a property that passed all three exclusion checks gets a localized name and stays
        // in the report.
        localizedName = m_resourceMapper.GetPropertyName(propertyName);

        bExcludeFromReport = false;
    }
    #endregion

    private void DoPlausibilityCheckAcquisitionMode(List<BOValidationError> errors, FldMethod method)
    {
      // Only a negative peak width is checked. The conflicts are tested in order:
      // multi-excitation, then multi-emission, then lamp economy mode. Only the first that holds
      // adds errors, one on the conflicting setting and one on Peakwidth, both with the same text.
      // For example, peak width -1 with MultiEmission and economy mode on yields just the two
      // multi-emission errors.
      if (method.Peakwidth < 0)
      {
        if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation)
        {
          // The peak width is shown through the mapper's formatting for the method's configuration
          // rather than as the raw number.
          string peakwidthString = FldMethodResourceMapper.GetPeakwidthString(method.Configuration, method.Peakwidth);
          string errorText = String.Format(FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndMultiExcitation, peakwidthString);
          errors.Add(CreatePlausibilityError("MultiWavelengthMode", null, errorText, method.MultiWavelengthSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, errorText, method, method));
        }
        else if (method.MultiWavelengthSettings.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission)
        {
          string peakwidthString = FldMethodResourceMapper.GetPeakwidthString(method.Configuration, method.Peakwidth);
          string errorText = String.Format(FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndMultiEmission, peakwidthString);
          errors.Add(CreatePlausibilityError("MultiWavelengthMode", null, errorText, method.MultiWavelengthSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, errorText, method, method));
        }
        else if (method.FlashLampSettings.FlashLampEconomyModeOn)
        {
          string peakwidthString = FldMethodResourceMapper.GetPeakwidthString(method.Configuration, method.Peakwidth);
          string errorText = String.Format(FldMethodResources.Validation_ErrorEntryPausibilityPeakwidthAndLampEconomyOn, peakwidthString);
          errors.Add(CreatePlausibilityError("FlashLampEconomyModeOn", null, errorText, method.FlashLampSettings, method));
          errors.Add(CreatePlausibilityError("Peakwidth", null, errorText, method, method));
        }
      }
    }


    private void MakePlausibleAcquisitionMode(FldMethod method)
    {
      // Clears every setting the check above can flag. Afterwards a negative peak width no longer
      // produces acquisition mode errors, and a non-negative peak width leaves everything
      // untouched.
      if (method.Peakwidth < 0)
      {
          method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.Off;
          method.FlashLampSettings.FlashLampEconomyModeOn = false;
      }
    }

    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FldMethod method)
    {
      // Base checks run first, so the detector errors are appended after them in the same list.
      base.DoPlausibilityCheck(context, errors, method);
      DoPlausibilityCheckAcquisitionMode(errors, method);
    }

    protected override void OnMakePlausible()
    {
      // Base adjustments happen first; then the acquisition mode is corrected on the current
      // Method.
      base.OnMakePlausible();

      MakePlausibleAcquisitionMode(Method);      
    }

    /// <summary>
    /// Build the limit errors with more specialized text
    /// </summary>
    /// <param name="error">BOValidationError with relevant information for the error</param>
    protected override string GetLimitErrorText(BOValidationError error)
    {
      string errText = FldMethodResources.Validation_ErrorEntryLimit;

      // Fills the limit message with the localized property name, then the first three entries of
      // error.Values converted with ToString, then error.Unit, in that order. error.Values must
      // hold at least three items, or GetValue throws.
      return String.Format(errText,
              m_resourceMapper.GetPropertyName(error.PropertyPath),
              error.Values.GetValue(0).ToString(),
              error.Values.GetValue(1).ToString(),
              error.Values.GetValue(2).ToString(),
              error.Unit);
    }
  }

}
