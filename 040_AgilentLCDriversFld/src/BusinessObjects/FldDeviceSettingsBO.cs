/*
 * Provides the device settings business object, bound to a FldConfigBO. It gives the settings base
 * a factory for FldDeviceSettings plus the schema, schema resources and generated serializer used
 * to read and write them. Instances come from IDeviceSettingsBOService.Create in Services.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public class FldDeviceSettingsBO : DriverDeviceSettingsBO<FldDeviceSettings, FldConfigBO, FldConfig>
  {
    public FldDeviceSettingsBO(FldConfigBO configBO) : base(configBO)
    {
    }

    protected override FldDeviceSettings CreateDeviceSettings(FldConfig configuration)
    {
        return new FldDeviceSettings(configuration);
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
        return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override string GetXmlSchemaString()
    {
        return CurrentXmlSchemaResources.FLDDEVICESETTINGS_XSD;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
        return GeneratedSerializers.FldDeviceSettingsSerializer.Create();
    }
  }
}
