/*
 * Provides the diagnostics business object for the detector, bound to a FldConfigBO. It gives the
 * diagnostics base two FldDiag factories and the schema, schema resources, XML resource manager
 * and generated serializer it needs for XML handling.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public class FldDiagBO : LCDiagBaseBO<FldDiag, FldConfigBO, FldConfig>
  {
    public FldDiagBO(FldConfigBO fldConfigBO) : base(fldConfigBO)
    {
    }

    protected override FldDiag CreateDiag(FldConfig configuration)
    {
      return new FldDiag(configuration);
    }

    /// <summary>
    /// This overload seeds the new diagnostics object from defaultData instead of building it from
    /// the configuration alone.
    /// </summary>
    protected override FldDiag CreateDiag(FldConfig configuration, FldDiag defaultData)
    {
      return new FldDiag(configuration, defaultData);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDDIAG_XSD;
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
        return GeneratedSerializers.FldDiagSerializer.Create();
    }

  }
}
