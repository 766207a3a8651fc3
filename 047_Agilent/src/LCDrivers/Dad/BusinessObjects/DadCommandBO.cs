/*
 * Supplies the detector's command layer. The serializer, schema resources and schema string let
 * the base class parse command XML. CreateCommand then maps each parsed serializer command onto
 * its matching business command, built with the shared configuration.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
  using Serializer;
  using System.Collections.Generic;
  using System.Resources;
  using A = Agilent.DriverBase.DriverBaseBO;
	using SHT = Agilent.DriverBase.Service;
  using LCBaseBO;
  using System.Xml.Serialization;
  using GeneratedSerializers;


  public class DadCommandBO : LCCommandBaseBO<DadConfig>
  {
    public DadCommandBO(DadConfig config)
      : base(config)
    { }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return DadCommandSerializer.Create();
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.DADCOMMANDS_XSD;
    }

    protected override A.CommandBaseType CreateCommand(object serCommand, DadConfig configuration)
    {
      // The checks run in order and each match returns at once. Any serializer type not listed
      // here, including unknown ones, is handed to the base class.
      if (serCommand is Agilent.LCDrivers.Dad.Serializer.DadCommand_BalanceType)
        return new DadCommand_BalanceType(configuration);
      if (serCommand is Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchUVLampType)
        return new DadCommand_SwitchUVLampType(configuration);
      if (serCommand is Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)
        return new DadCommand_SwitchVisLampType(configuration);

      return base.CreateCommand(serCommand, configuration);
    }
  }
}
