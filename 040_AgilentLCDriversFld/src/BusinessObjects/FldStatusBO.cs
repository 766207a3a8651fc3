/*
 * Provides the detector's status business object, bound to a FldConfigBO. It gives the status base
 * two FldStatus factories, one fresh and one seeded from default data, plus the schema, schema
 * resources, XML resource manager and generated serializer. It answers resource string lookups
 * from status-specific resources.
 */
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using Agilent.LCDrivers.LCBaseBO;
using LCSerializer = Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public class FldStatusBO : LCStatusBaseBO<FldStatus, FldConfigBO, FldConfig>
  {
    private ResourceMapper m_ResourceMapper;

    public FldStatusBO(FldConfigBO fldConfigBO) : base(fldConfigBO)
    {
        // Status strings come from the status resources, not the configuration ones, so
        // GetResourceString here resolves names against a different table than FldConfigBO does.
        m_ResourceMapper = new ResourceMapper(FldStatusResources.ResourceManager);
    }

    protected override FldStatus CreateStatus(FldConfig configuration)
    {
        return new FldStatus(configuration);
    }

    /// <summary>
    /// This overload seeds the new status from defaultData rather than starting from the
    /// configuration alone.
    /// </summary>
    protected override FldStatus CreateStatus(FldConfig configuration, FldStatus defaultData)
    {
        return new FldStatus(configuration, defaultData);
    }

    protected override string GetXmlSchemaString()
    {
        return CurrentXmlSchemaResources.FLDSTATUS_XSD;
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
        return GeneratedSerializers.FldStatusSerializer.Create();
    }

    public override string GetResourceString(string resourceName)
    {
        return m_ResourceMapper.GetString(resourceName);
    }
  }
}
