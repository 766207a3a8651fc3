/*
 * Business-object wrapper around FldConfig that supplies the FLD-specific parts LCConfigBaseBO
 * needs: the configuration capability, XML schema and resources, the generated serializer, and
 * localized report names. It passes itself as the temporary-config access when it creates the
 * capability. It also answers expected-trace unit queries for IGenericLCConfigBO.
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
  public sealed class FldConfigBO : LCConfigBaseBO<FldConfig>, IGenericLCConfigBO
  {
    #region constructors

    /// <summary>
    /// When no module type is given, construction falls back to "G1321A".
    /// </summary>
    internal FldConfigBO(IServiceProvider serviceprovider) : this(serviceprovider, "G1321A") { }

    internal FldConfigBO(IServiceProvider serviceprovider, string moduleType) : base(serviceprovider, Services.Service, moduleType) { }

    #endregion

    #region GetXxxx

    protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
    {
        // Passes this BO as the ITemporaryConfigBOAccess, so the capability created by FldConfig
        // is tied to this instance.
        return FldConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
    }

    protected override string GetXmlSchemaString()
    {
        return CurrentXmlSchemaResources.FLDCONFIG_XSD;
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
      return GeneratedSerializers.FldConfigSerializer.Create();
    }


    /// <summary>
    /// Gives the resource string according to the resource name.
    /// </summary>
    /// <param name="resourceName"></param>
    /// <returns></returns>
    public override string GetResourceString(string resourceName)
    {
      // Resource strings come from the config resources through the shared mapper.
      return m_resourceMapper.GetString(resourceName);
    }

    /// <summary>
    /// One mapper per BO, built at construction and shared by GetResourceString, the ResourceMapper
    /// property and both report methods.
    /// </summary>
    private readonly ResourceMapper m_resourceMapper = new ResourceMapper(FldConfigResources.ResourceManager);
    protected override ResourceMapper ResourceMapper
    {
      get { return m_resourceMapper; }
    }
    #endregion

    #region IReportableBO Members
    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
      // No configuration property is excluded from the report; the exclusion flag is always false
      // here.
      m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
      bExcludeFromReport = false;
    }

    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
      // The name comes from the mapper, and no property is filtered out.
      localizedName = m_resourceMapper.GetPropertyName(propertyName);
      bExcludeFromReport = false;
    }
    #endregion

    #region IGenericLCConfigBO
    /// <summary>
    /// Trace numbers are 1-based, so nTraceNumber 1 reads ExpectedTraces[0].
    /// </summary>
    public string GetExpectedTraceUnit(int nTraceNumber)
    {
        // Only the upper bound is checked. With 3 expected traces, numbers 1 to 3 return a unit
        // string and 4 throws RCDriverException naming the module type.
        if (this.Config.ExpectedTraces.Count >= nTraceNumber)
            return Agilent.DriverBase.DriverBaseBO.UnitHelper.GetUnitString(((System.Collections.Generic.IList<Agilent.DriverBase.DriverBaseBO.IConfigExpectedTracesProperties>)(this.Config.ExpectedTraces))[nTraceNumber - 1].YAxisUnit);
        else
            throw new Agilent.DriverBase.DriverLibrary.RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", this.Config.ModuleType, nTraceNumber));
    }
    #endregion
  }
}
