using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  /// <summary>
  /// Method BO for the cluster; report naming, limit error text and plausibility checks are routed
  /// through the method resource mapper.
  /// </summary>
  public sealed class ColumnCompClusterMethodBO : LCMethodBaseBO<ColumnCompClusterMethod, ColumnCompClusterConfig>
  {
    private readonly ColumnCompClusterMethodResourceMapper m_resourceMapper;

    #region Internal C'tors

    /// <summary>
    /// Initializes the method BO for the given cluster configuration.
    /// </summary>
    internal ColumnCompClusterMethodBO(ColumnCompClusterConfig clusterConfig)
      : base(clusterConfig)
    {
      m_resourceMapper = new ColumnCompClusterMethodResourceMapper(ColumnCompClusterMethodResources.ResourceManager);
    }
    #endregion
    
    /// <summary>
    /// Instanciates the actual method configuration. Must be implemented by subclasses.
    /// </summary>
    /// <param name="config">Current configuration.</param>
    /// <returns>An instance of the (driver specific) IMethodConfiguration.</returns>
    protected override IMethodConfiguration CreateMethodConfiguration(ColumnCompClusterConfig config)
    {
      return ColumnCompClusterMethod.CreateMethodConfiguration(this, config);
    }

    //get xml schema and xml resource managers
    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    /// <summary>
    /// Gets the XML schema resources.
    /// </summary>
    /// <returns></returns>
    protected override List<ResourceManager> GetXmlSchemaResources () {
      return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
    }

    /// <summary>
    /// Gets the XML schema file as string.
    /// </summary>
    /// <returns>XML schema file as string.</returns>
    protected override string GetXmlSchemaString () {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_METHOD_XSD;
    }

    protected override XmlSerializer CreateXMLSerializer () {
      return ColumnCompClusterMethodSerializer.Create();
    }

    /// <summary>
    /// Gets the to-be-used report resource string from method properties
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="value">Value of the property</param>
    /// <param name="formatString">Format string to be used</param>
    /// <param name="localizedName">Returns the UI name of the property</param>
    /// <param name="localizedValue">Returns the UI value of the property</param>
    /// <param name="bExcludeFromReport">Returns a flag if property should be excluded from report</param>
    public override void GetReportPropertyAttributes (string propertyName, object value, string formatString,
                                                      out string localizedName, out string localizedValue, out bool bExcludeFromReport) {
      // Row index -1 tells the mapper the property is not part of a table.
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName,
                                          out localizedValue);
      bExcludeFromReport = false;
      // Timetable function values are stored as keys, so the mapped value is replaced with the
      // function's display text.
      if (propertyName == "Timetable_TimetableEntry_Function") {
        localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
      }
    }

    /// <summary>
    /// Gets the to-be-used report resource string from method properties
    /// </summary>
    /// <param name="propertyName">Name of the property</param>
    /// <param name="localizedName">Returns the UI name of the property</param>
    /// <param name="bExcludeFromReport">Returns a flag if property should be excluded from report</param>
    public override void GetReportPropertyName (string propertyName, out string localizedName, out bool bExcludeFromReport) {
      localizedName = m_resourceMapper.GetPropertyName(propertyName);
      bExcludeFromReport = false;
      // The temperature correction settings are left out of method reports.
      switch (propertyName) {
        case "ColumnCompMethod_TemperatureCorrection":
        case "ColumnCompMethod_TemperatureCorrection_Linear":
        case "ColumnCompMethod_TemperatureCorrection_Offset":
          bExcludeFromReport = true;
          break;
      }
    }

    /// <summary>
    /// Gets the resource string for the specified resource name
    /// </summary>
    /// <param name="resourceName">Name as defined in resource file.</param>
    /// <returns>Resource string</returns>
    public override string GetResourceString (string resourceName)
    {
      return m_resourceMapper.GetString(resourceName);
    }
    
    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper;}
    }

    protected override string GetLimitErrorText(BOValidationError error)
    {
      // Limit errors need at least three entries in Values (indices 0 to 2) or GetValue throws.
      return string.Format(ColumnCompClusterMethodResources.Validation_ErrorEntryLimit,
                          m_resourceMapper.GetPropertyName(error.PropertyPath),
                          error.Values.GetValue(0).ToString(),
                          error.Values.GetValue(1).ToString(),
                          error.Values.GetValue(2).ToString(),
                          error.Unit
                          );
    }

    protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ColumnCompClusterMethod method)
    {
      // Base checks run first, then the method's own checks add to the same error list.
      base.DoPlausibilityCheck(context, errors, method);
      method.DoPlausibilityCheck(context, errors);
    }

    protected override bool IncludeExpectedTrace(IConfigExpectedTracesProperties expectedTrace) {
      // The temperature trace is expected only when the method contains a column compartment
      // section; all other traces use the base rule.
      return (expectedTrace.MethodProperty_Home == "ColumnCompMethod.TemperatureControl.Temperature")
        ? Method.ColumnCompMethodSpecified
        : base.IncludeExpectedTrace(expectedTrace);
    }
  }
}
