/*
 * Provides the detector's configuration business object. It ties the generic LC configuration base
 * to the detector's XML schema, generated serializer, XML resources and localized strings, and
 * supplies the unit of each expected trace for session log replay. Every instance is registered
 * with the shared Services singleton. One resource mapper serves resource lookups, the
 * ResourceMapper property and report naming. Neither report method ever excludes a property.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;


using Agilent.DriverBase.DriverLibrary;

using LCSerializer = Agilent.LCDrivers.Fld.Serializer;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

using System.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class FldConfigBO : LCConfigBaseBO<FldConfig>, IGenericLCConfigBO
  {
    #region configuration capability

    /// <summary>
    /// Delegates to a static factory on FldConfig, passing this BO along with the service provider,
    /// service and module type.
    /// </summary>
    protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
    {
      return FldConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
    }
    #endregion

    #region constructors

    /// <summary>
    /// Chains to the two-argument constructor with a fixed default module type string.
    /// </summary>
    internal FldConfigBO(IServiceProvider serviceprovider) : this(serviceprovider, "G1321A") { }

    /// <summary>
    /// Field initializers run before any base constructor, so the mapper is already set even if the
    /// base constructor reads GetResourceString or ResourceMapper.
    /// </summary>
    readonly ResourceMapper m_resourceMapper = new ResourceMapper(FldConfigResources.ResourceManager);

    /// <summary>
    /// Both constructors end here and hand the shared Services.Service instance to the base class.
    /// </summary>
    internal FldConfigBO(IServiceProvider serviceprovider, string moduleType)
        : base(serviceprovider, Services.Service, moduleType)
    {
    }

    #endregion

    #region BusinessObject

    #region XML serializing
    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDCONFIG_XSD;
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
      return GeneratedSerializers.FldConfigSerializer.Create();
    }

    public override string GetResourceString(string resourceName)
    {
        return m_resourceMapper.GetString(resourceName);
    }

    protected override ResourceMapper ResourceMapper
    {
        get
        {
            return m_resourceMapper;
        }
    }

    #endregion
    #endregion

    #region IReportableBO

    public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
    {
        // The -1 is passed to the mapper unchanged. The exclusion flag below is always false for
        // configuration properties.
        m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);

        bExcludeFromReport = false;
    }

    public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
    {
        localizedName = m_resourceMapper.GetPropertyName(propertyName);

        bExcludeFromReport = false;
    }

    #endregion

    #region LC session log (replay)

    /// <summary>
    /// return a full unit string like &quot;mAu&quot; for the expected trace no. nTraceNumber
    /// </summary>
    /// <param name="nTraceNumber">no of the expected trace, i.e 1 -> first trace</param>
    /// <returns>full unit for the value type on Y axis</returns>
    public string GetExpectedTraceUnit(int nTraceNumber)
    {
        // nTraceNumber is one-based. With two expected traces, 2 reads index 1, while 3 fails this
        // check and throws RCDriverException naming the module type and trace number.
        if (Config.ExpectedTraces.Count >= nTraceNumber)
            return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber -1].YAxisUnit);


        throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
    }

    #endregion
  }
}
