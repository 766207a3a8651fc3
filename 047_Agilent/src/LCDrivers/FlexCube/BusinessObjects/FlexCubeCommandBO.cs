/*
 * Connects the FlexCube command business object to its XML handling and turns deserialized command
 * objects into command business objects. The overrides give the LCCommandBaseBO base class a
 * generated serializer, the schema resource list and the command schema text. CreateCommand maps
 * each deserialized object to a command bound to a FlexCubeConfig.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Serializer = Agilent.LCDrivers.FlexCube.Serializer;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public class FlexCubeCommandBO : LCCommandBaseBO<FlexCubeConfig>
    {
        public FlexCubeCommandBO(FlexCubeConfig config)
            : base(config)
        {
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeCommandSerializer.Create();
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeCOMMANDS_XSD;
        }

        /// <summary>
        /// Picks the command by the runtime type of the deserialized object. Each of the five
        /// listed serializer types yields a new command of the same name built with the given
        /// configuration; for example, a Serializer.FlexCubeCommand_SwitchPump gives a
        /// FlexCubeCommand_SwitchPump. Any other type goes to the base implementation, and so does
        /// null, because an `is` test on null is false.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, FlexCubeConfig configuration)
        {
            if (serCommand is Serializer.FlexCubeCommand_SimpleInstruction)
            {
                return new FlexCubeCommand_SimpleInstruction(configuration);
            }
            else if (serCommand is Serializer.FlexCubeCommand_SwitchLight)
            {
                return new FlexCubeCommand_SwitchLight(configuration);
            }
            else if (serCommand is Serializer.FlexCubeCommand_PumpOnForTime)
            {
                return new FlexCubeCommand_PumpOnForTime(configuration);
            }
            else if (serCommand is Serializer.FlexCubeCommand_PumpOnForVolume)
            {
                return new FlexCubeCommand_PumpOnForVolume(configuration);
            }
            else if (serCommand is Serializer.FlexCubeCommand_SwitchPump)
            {
                return new FlexCubeCommand_SwitchPump(configuration);
            }

            return base.CreateCommand(serCommand, configuration);
        }
    }
}
