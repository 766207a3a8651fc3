using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

using System;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  /// <summary>
  /// Method business object for the cluster: it supplies schema and serializer, maps property names
  /// to localized report text, and adds cluster checks to plausibility validation.
  /// </summary>
  public sealed class ColumnCompClusterMethodBO : LCMethodBaseBO<ColumnCompClusterMethod, ColumnCompClusterConfig>
  {
    // Resource Manager used for Entry and Report Methods
    private readonly ColumnCompClusterMethodResourceMapper m_resourceMapper;

    internal ColumnCompClusterMethodBO(ColumnCompClusterConfig clusterConfig)
      : base(clusterConfig)
    {
      m_resourceMapper = new ColumnCompClusterMethodResourceMapper(ColumnCompClusterMethodResources.ResourceManager);
    }

    protected override IMethodConfiguration CreateMethodConfiguration(ColumnCompClusterConfig config)
    {
      return ColumnCompClusterMethod.CreateMethodConfiguration(this, config);
    }

    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_METHOD_XSD;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.ColumnCompClusterMethodSerializer.Create();
    }

    #region Report functions
    /// <summary>
    /// Report text comes from the resource mapper with index -1; only the timetable function entry
    /// gets its value text replaced, because its value is a function name rather than a number.
    /// </summary>
    public override void GetReportPropertyAttributes(string propertyName,
                                                     Object value,
                                                     string formatString,
                                                     out string localizedName,
                                                     out string localizedValue,
                                                     out bool bExcludeFromReport)
    {
      // use the Resource Mapper to get the strings
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
      bExcludeFromReport = false; //default is to include

      // overwrite those values that are different
      switch (propertyName)
      {
        case "Timetable_TimetableEntry_Function":  // for non-numeric entries
          // "as string" gives null when the value is not a string, so the mapper receives null in
          // that case.
          localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
          break;
        default: // all properties that need no mapping at all
          break;
      }
      return;
    }

    /// <summary>
    /// Gives the localized name of a property and whether it is left out of reports; the three
    /// temperature correction properties are always left out.
    /// </summary>
    public override void GetReportPropertyName(string propertyName,
                                          out string localizedName,
                                          out bool bExcludeFromReport)
    {
      // use the Resource Mapper to get the string
      localizedName = m_resourceMapper.GetPropertyName(propertyName);
      bExcludeFromReport = false; //default is to include
      // overwrite all values that are to skip and therefore excluded
      switch (propertyName)
      {
        case "ColumnCompMethod_TemperatureCorrection":            // this variable needs to be suppressed in Reports
        case "ColumnCompMethod_TemperatureCorrection_Linear":
        case "ColumnCompMethod_TemperatureCorrection_Offset":
          bExcludeFromReport = true;
          break;
        default: // all properties that need no mapping at all
          break;
      }
      return;
    }

    public override string GetResourceString(string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }
    #endregion

    #region Plausibility functions

    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper; }
    }

    /// <summary>
    /// Builds the limit error text from the property name, three values out of error.Values and the
    /// unit; error.Values must therefore hold at least three entries, or GetValue throws.
    /// </summary>
    protected override string GetLimitErrorText(BOValidationError error)
    {
      // limits are resource-based, generate the BO-Info from the error object, which contains all needed parameters
      return string.Format(ColumnCompClusterMethodResources.Validation_ErrorEntryLimit,
                           m_resourceMapper.GetPropertyName(error.PropertyPath),
                           // parameter 0
                           error.Values.GetValue(0).ToString(),
                           // parameter 1
                           error.Values.GetValue(1).ToString(),
                           // parameter 2
                           error.Values.GetValue(2).ToString(),
                           // parameter 3
                           error.Unit);
    }

    /// <summary>
    /// Base checks run first, then the method's own checks; both add to the same error list.
    /// </summary>
    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ColumnCompClusterMethod method)
    {
      base.DoPlausibilityCheck(context, errors, method);
      method.DoPlausibilityCheck(context, errors);
    }
    #endregion
    /// <summary>
    /// The temperature trace is expected only when the column compartment method part is present;
    /// every other trace is left to the base rule.
    /// </summary>
    protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace)
    {
      
      if (expectedTrace.MethodProperty_Home == "ColumnCompMethod.TemperatureControl.Temperature") 
      {
       return Method.ColumnCompMethodSpecified;
      }
      return base.IncludeExpectedTrace(expectedTrace);
    }
  }
}
