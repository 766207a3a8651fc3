/*
 * Connects FldStatus to LCStatusBaseBO. Built on an FldConfigBO, it creates status objects for a
 * configuration, with or without default data. It supplies the schema, XML resources and generated
 * serializer. Localized strings come from a mapper over the status resources, created once in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public class FldStatusBO : LCStatusBaseBO<FldStatus, FldConfigBO, FldConfig>
  {
    #region constructors
    
    public FldStatusBO(FldConfigBO fldConfigBO) :  base(fldConfigBO) 
    {
      // The mapper is assigned here, not at declaration, and GetResourceString depends on it being
      // set.
      m_ResourceMapper = new ResourceMapper(FldStatusResources.ResourceManager);
    }

    #endregion

    #region GetXxxx

    /// <summary>
    /// Creates a status bound only to the given configuration.
    /// </summary>
    protected override FldStatus CreateStatus(FldConfig configuration)
    {
      return new FldStatus(configuration);
    }

    /// <summary>
    /// This overload also passes defaultData to the new status, alongside the configuration.
    /// </summary>
    protected override FldStatus CreateStatus(FldConfig configuration, FldStatus defaultData)
    {
      return new FldStatus(configuration, defaultData);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDSTATUS_XSD;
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
      return GeneratedSerializers.FldStatusSerializer.Create();
    }

    #endregion

    #region IGenericResourceBO

    /// <summary>
    /// Convert the raw value of the method into a localized tested string.
    /// </summary>
    /// <param name="resourceName">Value which has been requested from the method.</param>
    /// <returns>The string for the method.</returns>
    public override string GetResourceString(string resourceName)
    {
      // Names are resolved only against the status resources held by the mapper.
      return m_ResourceMapper.GetString(resourceName);
    }
    #endregion

    private ResourceMapper m_ResourceMapper;
  }
}
