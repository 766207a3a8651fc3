/*
 * Status business object for CE that connects the LC status base to CE-specific pieces. It creates
 * CEStatus from a configuration, with an overload that also passes default data to CEStatus. It
 * supplies the CE status XML schema, the shared schema resources, the XML resource manager and the
 * generated serializer. Resource strings are resolved through a mapper over the CE status
 * resources, built once in the constructor and reused for every lookup.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public class CEStatusBO : LCStatusBaseBO<CEStatus, CEConfigBO, CEConfig>
  {
    private ResourceMapper m_ResourceMapper;

    public CEStatusBO(CEConfigBO configBO)
      : base(configBO)
    {
      m_ResourceMapper = new ResourceMapper(CEStatusResources.ResourceManager);
    }

    protected override CEStatus CreateStatus(CEConfig configuration)
    {
      return new CEStatus(configuration);
    }

    protected override CEStatus CreateStatus(CEConfig configuration, CEStatus defaultData)
    {
      return new CEStatus(configuration, defaultData);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.CESTATUS_XSD;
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
      return GeneratedSerializers.CEStatusSerializer.Create();
    }

    public override string GetResourceString(string resourceName)
    {
      return m_ResourceMapper.GetString(resourceName);
    }
  }
}
