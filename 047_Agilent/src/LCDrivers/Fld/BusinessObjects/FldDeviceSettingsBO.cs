/*
 * Adapts DriverDeviceSettingsBO to the FLD. It is built on an FldConfigBO, creates
 * FldDeviceSettings for a given FldConfig, and supplies the schema, schema resources and generated
 * serializer used for XML round trips.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public class FldDeviceSettingsBO : DriverDeviceSettingsBO<FldDeviceSettings, FldConfigBO, FldConfig>
  {
    #region constructors

    public FldDeviceSettingsBO(FldConfigBO configBO) : base(configBO) { }
    
    #endregion

    #region GetXxxx

    /// <summary>
    /// Each settings object is created bound to the configuration the base passes in.
    /// </summary>
    protected override FldDeviceSettings CreateDeviceSettings(FldConfig configuration)
    {
      return new FldDeviceSettings(configuration);
    }
    
    protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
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
    #endregion
  }
}
