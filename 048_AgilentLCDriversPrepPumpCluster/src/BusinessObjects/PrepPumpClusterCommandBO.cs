/*
 * Builds the command business objects for the prep pump cluster on top of the shared LC command
 * base. It supplies the generated XML serializer and the command XSD with its schema resources. It
 * also maps each deserialized command object to its business command type. Four serializer command
 * types are recognised here, and any other object is handed to the base class.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public class PrepPumpClusterCommandBO : LCCommandBaseBO<PrepPumpClusterConfig>
    {
        public PrepPumpClusterCommandBO(PrepPumpClusterConfig config)
            : base(config)
        {
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterCommandSerializer.Create();
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The shared hierarchy's schema managers come first and this driver's own manager is
            // appended last.
            List<ResourceManager> managers = ResourceHierarchy.GetXmlSchemaResources();
            managers.Add(CurrentXmlSchemaResources.ResourceManager);
            return managers;
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERCOMMANDS_XSD;
        }

        protected override CommandBaseType CreateCommand(object serCommand, PrepPumpClusterConfig configuration)
        {
            // The checks test runtime type in this order, and the first match wins. Each match
            // builds a new command bound to the given configuration.
            if (serCommand is Serializer.PrepPumpClusterCommand_SwitchType)
            {
                return new PrepPumpClusterCommand_SwitchType(configuration);
            }
            if (serCommand is Serializer.PrepPumpClusterCommand_PrimeType)
            {
                return new PrepPumpClusterCommand_PrimeType(configuration);
            }
            if (serCommand is Serializer.PrepPumpClusterCommand_PurgeType)
            {
                return new PrepPumpClusterCommand_PurgeType(configuration);
            }
            if (serCommand is Serializer.PrepPumpClusterCommand_ConditioningType)
            {
                return new PrepPumpClusterCommand_ConditioningType(configuration);
            }

            return base.CreateCommand(serCommand, configuration);
        }
    }
}
