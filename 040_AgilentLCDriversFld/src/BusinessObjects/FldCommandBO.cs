using System.Collections.Generic;

using System.Xml.Serialization;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Fld.Serializer;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;


using System.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// Command BO that maps deserialized FLD commands onto their business-object classes.
  /// </summary>
  public class FldCommandBO : LCCommandBaseBO<FldConfig>
  {

    public FldCommandBO(FldConfig config)
      : base(config)
    {
    }

    /// <summary>
    /// method for creating the XMLSerializer for the config type;
    /// </summary>
    /// <returns>null if the class does not support saving and loading</returns>
    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.FldCommandSerializer.Create();
    }


    /// <summary>
    /// method for creating a command of correct class from deserialized object
    /// </summary>
    /// <param name="serCommand">deserialized command</param>
    /// <param name="configuration">configuration for the command</param>
    /// <returns>newly created command</returns>
    protected override CommandBaseType CreateCommand(object serCommand, FldConfig configuration)
    {
      if (serCommand is Agilent.LCDrivers.Fld.Serializer.FldCommand_SwitchUVLampType) return new FldCommand_SwitchUVLampType(configuration);
      if (serCommand is Agilent.LCDrivers.Fld.Serializer.FldCommand_BalanceType) return new FldCommand_BalanceType(configuration);
      if (serCommand is Agilent.LCDrivers.Fld.Serializer.FldCommand_Take3DScanType) return new FldCommand_Take3DScanType(configuration);
      if (serCommand is Agilent.LCDrivers.Fld.Serializer.FldCommand_AbortScanType) return new FldCommand_AbortScanType(configuration);
      // Commands that are not FLD-specific are left for the base class to resolve.
      return base.CreateCommand(serCommand, configuration);
    }
    protected override List<ResourceManager> GetXmlSchemaResources()
    {
        return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override string GetXmlSchemaString()
    {
        return CurrentXmlSchemaResources.FLDCOMMANDS_XSD;
    }
  }
}
