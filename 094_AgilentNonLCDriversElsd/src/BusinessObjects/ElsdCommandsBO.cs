/*
 * Turns deserialized Elsd command objects into business objects and gives the command base class
 * its generated XML serializer, command schema string and schema resource list. Each incoming
 * serializer object is matched by runtime type to the business-object class of the same name. That
 * object is created with the configuration this instance holds.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdCommandsBO : CommandBaseBO<ElsdConfig>
    {
        public ElsdCommandsBO(ElsdConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// Each branch tests one serializer type and returns a new business object bound to
        /// configuration; this method copies no field values from serCommand.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, ElsdConfig configuration)
        {
            if (serCommand is Serializer.ElsdCommand_ExecuteAutozeroType)
                return new ElsdCommand_ExecuteAutozeroType(configuration);
            if (serCommand is Serializer.ElsdCommand_SwitchGasValveType)
                return new ElsdCommand_SwitchGasValveType(configuration);
            if (serCommand is Serializer.ElsdCommand_SwitchLampType)
                return new ElsdCommand_SwitchLampType(configuration);
            if (serCommand is Serializer.CommonRequest_GetDeviceSettingsType)
                return new CommonRequest_GetDeviceSettingsType(configuration);
            if (serCommand is Serializer.CommonResponse_ReturnDeviceSettingsType)
                return new CommonResponse_ReturnDeviceSettingsType(configuration);
            if (serCommand is Serializer.CommonCommand_ShutdownSystem)
                return new CommonCommand_ShutdownSystem(configuration);
            if (serCommand is Serializer.CommonCommand_GetSystemReady)
                return new CommonCommand_GetSystemReady(configuration);
            if (serCommand is Serializer.CommonCommand_UpdateDeviceSettingsType)
                return new CommonCommand_UpdateDeviceSettingsType(configuration);
            if (serCommand is Serializer.CommonCommand_UpdateMethodType)
                return new CommonCommand_UpdateMethodType(configuration);

            // Any type not listed above ends here; for example, an unrelated object gives "Unknown
            // command: " followed by its type name. A null serCommand fails every is test, and
            // GetType then throws NullReferenceException instead.
            throw new Exception(string.Format("Unknown command: {0}", serCommand.GetType()));
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdCommandSerializer.Create();
        }
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDCOMMANDS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }
    } // of class

} // of namespace
