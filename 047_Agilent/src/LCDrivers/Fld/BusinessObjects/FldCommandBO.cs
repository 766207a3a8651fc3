/*
 * Specialises the LC command business object for the FLD module. It supplies the generated
 * serializer, the command schema and the schema resource list. CreateCommand tests the
 * deserialized command object against four FLD command classes in turn and builds the matching
 * command. Any other object is passed to the base class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;


using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public class FldCommandBO : LCCommandBaseBO<FldConfig>
    {
        public FldCommandBO(FldConfig config): base(config){}

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FldCommandSerializer.Create();
        }

        /// <summary>
        /// Each match builds a new command from the configuration alone; no data is copied from
        /// serCommand here.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, FldConfig configuration)
        {
            if (serCommand is Fld.Serializer.FldCommand_SwitchUVLampType)
                return new FldCommand_SwitchUVLampType(configuration);
            if (serCommand is Fld.Serializer.FldCommand_BalanceType)
                return new FldCommand_BalanceType(configuration);
            if (serCommand is Fld.Serializer.FldCommand_Take3DScanType)
                return new FldCommand_Take3DScanType(configuration);
            if (serCommand is Fld.Serializer.FldCommand_AbortScanType)
                return new FldCommand_AbortScanType(configuration);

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
