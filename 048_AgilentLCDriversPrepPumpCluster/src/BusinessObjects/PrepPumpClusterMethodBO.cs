using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using SER = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
  /// <summary>
  /// BO class for the PrepPumpClusterMethod.
  /// </summary>
  public sealed class PrepPumpClusterMethodBO : LCMethodBaseBO<PrepPumpClusterMethod, PrepPumpClusterConfig>
  {
    /// <summary>
    /// Resource mapper for method element names.
    /// </summary>
    readonly PrepPumpClusterMethodResourceMapper m_resourceMapper;

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="prepPumpClusterConfig">Pump method config.</param>
    internal PrepPumpClusterMethodBO(PrepPumpClusterConfig prepPumpClusterConfig)
      : base(prepPumpClusterConfig)
    {
      m_resourceMapper = new PrepPumpClusterMethodResourceMapper(PrepPumpCluster.BusinessObjects.Resources.PrepPumpClusterMethodResources.ResourceManager, prepPumpClusterConfig);
    }

    /// <summary>
    /// Factory method for a method configuration.
    /// </summary>
    /// <param name="config">Associated pump config.</param>
    /// <returns>The created method configuration.</returns>
    protected override IMethodConfiguration CreateMethodConfiguration(PrepPumpClusterConfig config)
    {
      return PrepPumpClusterMethod.CreateMethodConfiguration(this, config);
    }

    /// <summary>
    /// Gets the pump resource mapper.
    /// </summary>
    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper; }
    }

    /// <summary>
    /// Gets XML schema for method validation
    /// </summary>
    /// <returns>XML schema for the method</returns>
    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.PREPPUMPCLUSTERMETHOD_XSD;
    }

    /// <summary>
    /// Returns XML schema Resources.
    /// </summary>
    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      List<ResourceManager> resourceManagers = ResourceHierarchy.GetXmlSchemaResources();
      resourceManagers.Add(CurrentXmlSchemaResources.ResourceManager);
      return resourceManagers;
    }

    /// <summary>
    /// ResourceManager for XML displaying 
    /// </summary>
    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    /// <summary>
    /// XML serializer for method
    /// </summary>
    /// <returns>The xml serializer</returns>
    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.PrepPumpClusterMethodSerializer.Create();
    }

    /// <summary>
    /// Gets a string from the resource bundle by name.
    /// </summary>
    public override string GetResourceString(string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }

    /// <summary>
    /// Gives back the given string for output on the method report.
    /// </summary>
    /// <param name="propertyName">Query name for the given object.</param>
    /// <param name="value">The value to return a string for.</param>
    /// <param name="formatString">lc formater string received</param>
    /// <param name="localizedName">The localized result string for the name.</param>
    /// <param name="localizedValue">The localized result string for the value.</param>
    /// <param name="bExcludeFromReport">Whether the property is excluded from the report.</param>
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
      bExcludeFromReport = false;

      //lookup type resources
      switch (propertyName)
      {
        case "Timetable_TimetableEntry_Function":
          localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
          break;
      }

    }

    /// <summary>
    /// Gives back the given string for output on the method report.
    /// </summary>
    /// <param name="propertyName">Query name for the given object.</param>
    /// <param name="localizedName">The localized result string for the name.</param>
    /// <param name="bExcludeFromReport">Whether the property is excluded from the report.</param>
    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
      bExcludeFromReport = false;
      string localizedValueDummy;
      m_resourceMapper.GetPropertyStrings(propertyName, null, -1, "", out localizedName, out localizedValueDummy);
    }

    /// <summary>
    /// Plausibility Check for the solvent Composition.
    /// Sum needs to be 100%
    /// </summary>
    /// <param name="errors">The list for found errors.</param>
    /// <param name="method">method to check</param>
    private void DoPlausibilityComposition(List<BOValidationError> errors, PrepPumpClusterMethod method)
    {
      // Sums every solvent percentage; an empty list sums to 0 and so fails the check below.
      double totalSum = 0;
      for (int i = 0; i < method.SolventComposition.SolventElements.Count; i++)
      {
        totalSum += method.SolventComposition.SolventElements[i].Percentage;
      }
      //if needed correct the solvent composition
      if (Math.Abs(totalSum - 100.0) > 0.01)
      {
        // Errors are attached to the elements from index 1 onward; with a single element no error
        // entry is added.
        for (int i = 1; i < method.SolventComposition.SolventElements.Count; i++)
        {
          errors.Add(CreatePlausibilityError(
            "Percentage",
            null,
            string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, "%"),
            method.SolventComposition.SolventElements[i],
            method
            ));
        }
      }
    }

    /// <summary>
    /// Does plausibility check for pressurelimits.
    /// </summary>
    /// <param name="errors">The list for found errors.</param>
    /// <param name="method">method to check</param>
    private void DoPlausibilityCheckPressureLimit(List<BOValidationError> errors, PrepPumpClusterMethod method)
    {
      // Equal limits count as an error as well as a reversed pair, so the high limit must be
      // strictly above the low limit.
      if (method.LowPressureLimit >= method.HighPressureLimit)
      {
        string errorString1;
        string errorString2;
        // The two cases only pick different message texts: "exceeds"/"smaller" for a reversed
        // pair, "equals" for the same value.
        if (method.LowPressureLimit > method.HighPressureLimit)
        {
          // Each message formats the display value with that limit's own format string, so the
          // text matches what the user sees in the editor.
          errorString1 = string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPausibilityExceeds, PrepPumpClusterMethodResources.Property_LowPressureLimit, string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue), string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), PrepPumpClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);
          errorString2 = string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPausibilitySmaller, PrepPumpClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue), PrepPumpClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
        }
        else
        {
          errorString1 = string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPausibilityEquals, PrepPumpClusterMethodResources.Property_LowPressureLimit, string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue), string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), PrepPumpClusterMethodResources.Property_HighPressureLimit, method.HighPressureLimit_Unit);
          errorString2 = string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPausibilityEquals, PrepPumpClusterMethodResources.Property_HighPressureLimit, string.Format("{0:" + method.HighPressureLimit_FormatString + "}", method.HighPressureLimit_DisplayValue), string.Format("{0:" + method.LowPressureLimit_FormatString + "}", method.LowPressureLimit_DisplayValue), PrepPumpClusterMethodResources.Property_LowPressureLimit, method.LowPressureLimit_Unit);
        }
        // Both limits get an error so both fields are marked, each with text written from its own
        // point of view.
        errors.Add(CreatePlausibilityError("LowPressureLimit_DisplayValue", null, errorString1, method, method));
        errors.Add(CreatePlausibilityError("HighPressureLimit_DisplayValue", null, errorString2, method, method));
      }
    }

    /// <summary>
    /// Heals pressurelimits.
    /// </summary>
    private static void MakePlausiblePressureLimit(PrepPumpClusterMethod method)
    {
      // Uses the same rule as the check: the pair is reset when low is greater than or equal to
      // high.
      if (method.LowPressureLimit >= method.HighPressureLimit)
      {
        // Both limits are reset together, since keeping one user value could leave the pair out of
        // order again.
        method.LowPressureLimit = method.Default.LowPressureLimit;
        method.HighPressureLimit = method.Default.HighPressureLimit;
      }
    }

    /// <summary>
    /// This method heals the plausibility of composition.
    /// </summary>
    /// <param name="method">method the plausibility should be healed</param>
    private static void MakePlausibleComposition(PrepPumpClusterMethod method)
    {
      //e.g. if the composition sum is not 100 => set composition to 100 % of first solvent;
      //In this case SolventComposition.Count can be 0 or greater 
      double totalSum = 0;
      for (int i = 0; i < method.SolventComposition.SolventElements.Count; i++)
      {
        totalSum += method.SolventComposition.SolventElements[i].Percentage;
      }
      //if needed correct the solvent composition
      if (method.SolventComposition.SolventElements.Count > 0 && Math.Abs(totalSum - 100) > 0.01)
      {
        // All of the mix goes to the first solvent and the rest are zeroed, e.g. 60/30 (sum 90)
        // becomes 100/0.
        method.SolventComposition.SolventElements[0].Percentage = 100;
        for (int i = 1; i < method.SolventComposition.SolventElements.Count; i++)
        {
          method.SolventComposition.SolventElements[i].Percentage = 0;
        }
      }
    }

    /// <summary>
    /// Check plausibility for ChangeSolventCompositionType.
    /// </summary>
    /// <param name="errors">The list for found errors.</param>
    /// <param name="temp">The timetable entry to check.</param>
    private void CheckChangeSolventCompositionTypePlausibility(List<BOValidationError> errors, ChangeSolventCompositionType temp)
    {
      PrepPumpClusterMethod method = (PrepPumpClusterMethod)temp.Root;
      // The check reports only a sum above 100 (with 0.01 tolerance); an error is placed only on
      // B, C and D when they are non-zero, never on A.
      if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.01)
      {
        if (temp.PercentB > 0)
        {
          errors.Add(CreatePlausibilityError(
            "PercentB",
            null,
            string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentB_Unit),
            temp, method));
        }
        if (temp.PercentC > 0)
        {
          errors.Add(CreatePlausibilityError(
            "PercentC",
            null,
            string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentC_Unit),
            temp, method));
        }
        if (temp.PercentD > 0)
        {
          errors.Add(CreatePlausibilityError(
            "PercentD",
            null,
            string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPlausibility_Composition, 100, temp.PercentD_Unit),
            temp, method));
        }
      }
    }

    /// <summary>
    /// Heal plausibility for ChangeSolventCompositionType.
    /// </summary>
    /// <param name="temp">The timetable entry to check.</param>
    /// <returns>true if plausible</returns>
    private static bool MakeChangeSolventCompositionTypePlausible(ChangeSolventCompositionType temp)
    {
      // Unlike the check, healing demands a sum within 99.99 to 100.01, so entries below 100 are
      // also treated as implausible.
      if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD > 100.01)
      {
        // A false result makes the caller remove the entry from the timetable rather than repair
        // it.
        return false;
      }
      if (temp.PercentA + temp.PercentB + temp.PercentC + temp.PercentD < 99.99)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Check plausibility for ChangePressureType.
    /// </summary>
    /// <param name="errors">The list for found errors.</param>
    /// <param name="temp">The timetable entry to check.</param>
    private void CheckChangePressureTypePlausibility(List<BOValidationError> errors, ChangePressureType temp)
    {
      // A timetable entry may not lower the high limit below the method's low pressure limit;
      // equal values are accepted.
      if (temp.HighPressureLimit < Method.LowPressureLimit)
      {
        errors.Add(CreatePlausibilityError(
          "HighPressureLimit_DisplayValue",
          null,
          string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryPlausibility_TTHighPressureLimit, string.Format("{0:" + Method.LowPressureLimit_FormatString + "}", Method.LowPressureLimit_DisplayValue), Method.LowPressureLimit_Unit),
          temp, (PrepPumpClusterMethod)temp.Root
          ));
      }
    }

    /// <summary>
    /// Heal plausibility for ChangePressureType.
    /// </summary>
    /// <param name="temp">The timetable entry to check.</param>
    /// <returns>true if plausible</returns>
    private bool MakeChangePressureTypePlausible(ChangePressureType temp)
    {
      // Mirrors the check above, so the entry is removed exactly when it would be reported.
      if (temp.HighPressureLimit < Method.LowPressureLimit)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Do plausibility check for the hole method. 
    /// </summary>
    /// <param name="context">IValidationContext</param>
    /// <param name="errors">The found errors.</param>
    /// <param name="method">method to check for plausibility</param>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, PrepPumpClusterMethod method)
    {
      // The base checks run first, then the method-wide composition and pressure rules add their
      // errors to the same list.
      base.DoPlausibilityCheck(context, errors, method);
      DoPlausibilityComposition(errors, method);
      DoPlausibilityCheckPressureLimit(errors, method);
    }

    /// <summary>
    /// Heal plausibility for method
    /// </summary>
    protected override void OnMakePlausible()
    {
      // Composition and pressure limits are healed before the timetable, because pressure entries
      // are judged against the already healed low limit.
      base.OnMakePlausible();

      //make solventComposition plausible
      MakePlausibleComposition(Method);

      //PressureLimits
      MakePlausiblePressureLimit(Method);

      //Timetable
      List<TimeTableEntryBaseType> ttList = new List<TimeTableEntryBaseType>(Method.Timetable.TimetableEntry);
      foreach (TimeTableEntryBaseType ttEntry in ttList)
      {
        bool plausible = true;
        if (ttEntry is ChangeSolventCompositionType)
        {
          plausible = MakeChangeSolventCompositionTypePlausible((ChangeSolventCompositionType)ttEntry);
        }
        else if (ttEntry is ChangePressureType)
        {
          plausible = MakeChangePressureTypePlausible((ChangePressureType)ttEntry);
        }
        // Entry types other than the two checked here stay plausible and are always kept.
        if (!plausible)
        {
          Method.Timetable.TimetableEntry.Remove(ttEntry);
        }
      }
    }

    /// <summary>
    /// Do plausibility check for the timetable entries. 
    /// </summary>
    /// <param name="context">IValidationContext</param>
    /// <param name="errors">The found errors</param>
    /// <param name="ttEntry">The TimeTableEntry to test</param>
    /// <param name="idx">The index-Position in the Timetable</param>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, TimeTableEntryBaseType ttEntry, int idx)
    {
      // Base checks run first; each entry type then gets its own rule.
      base.DoPlausibilityCheck(context, errors, ttEntry, idx);

      if (ttEntry is ChangeSolventCompositionType)
      {
        CheckChangeSolventCompositionTypePlausibility(errors, (ChangeSolventCompositionType)ttEntry);
      }
      else if (ttEntry is ChangePressureType)
      {
        CheckChangePressureTypePlausibility(errors, (ChangePressureType)ttEntry);
      }
    }

    /// <summary>
    /// Returns the error text for limit violation.
    /// </summary>
    /// <param name="error">The BO specific validation error.</param>
    /// <returns>The final text.</returns>
    protected override string GetLimitErrorText(BOValidationError error)
    {
      // Without a format string the value is printed with the default "{0}" format.
      string formatString = "{0}";
      if (!String.IsNullOrEmpty(error.FormatString))
      {
        formatString = "{0:" + error.FormatString + "}";
      }
      // A double in the first slot means a range violation with value, minimum and maximum in
      // slots 0, 1 and 2; it is rounded only when there is a format string.
      if (error.Values.GetValue(0) is double && !String.IsNullOrEmpty(error.FormatString))
      {
        // comparison error
        double factor = Math.Pow(10, Convert.ToDouble(error.FormatString.Substring(1), CultureInfo.InvariantCulture));
        // The maximum is rounded down and the minimum up, so the shown range lies inside the real
        // one: with "F2", a max of 5.678 shows 5.67 and a min of 1.231 shows 1.24.
        double tmpMax = Math.Floor((double)error.Values.GetValue(2) * factor) / factor;
        double tmpMin = Math.Ceiling((double)error.Values.GetValue(1) * factor) / factor;
        string message1;
        string message2;
        // Only the localized property name is used; the value string goes unused.
        m_resourceMapper.GetPropertyStrings(error.PropertyPath, null, -1, "", out message2, out message1);

        return string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryLimit, message2, string.Format(formatString, error.Values.GetValue(0)), string.Format(formatString, tmpMin), string.Format(formatString, tmpMax), error.Unit);
      }//other errors
      else
      {
        string message1;
        string message2;
        m_resourceMapper.GetPropertyStrings(error.PropertyPath, null, -1, "", out message2, out message1);

        // Other values, and doubles without a format string, are printed unrounded, in the same
        // value, min, max order.
        return string.Format(PrepPumpClusterMethodResources.Validation_ErrorEntryLimit, message2, string.Format(formatString, error.Values.GetValue(0)), string.Format(formatString, error.Values.GetValue(1)), string.Format(formatString, error.Values.GetValue(2)), error.Unit);
      }

    }
  }
}
