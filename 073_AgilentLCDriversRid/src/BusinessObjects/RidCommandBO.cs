/*
 * Turns deserialized RID command objects into command business objects bound to a RidConfig. It
 * also gives the base class what it needs for that: the generated XML serializer, the shared
 * schema resource list and the command schema text. The base class drives the flow, and this class
 * only answers its overridden hooks.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;
using HostSerialize = Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public class RidCommandBO : LCCommandBaseBO<RidConfig>
    {
        public RidCommandBO(RidConfig config)
            : base(config)
        {
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidCommandSerializer.Create();
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDCOMMANDS_XSD;
        }

        /// <summary>
        /// Matches on the runtime type of the serializer object, and each known type yields a new
        /// command that carries the configuration. Null fails every is test, so null and any other
        /// type fall through to the base class.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, RidConfig configuration)
        {
            if (serCommand is HostSerialize.RidCommand_BalanceType)
            {
                return new RidCommand_BalanceType(configuration);
            }
            if (serCommand is HostSerialize.RidCommand_SwitchHeaterType)
            {
                return new RidCommand_SwitchHeaterType(configuration);
            }
            if (serCommand is HostSerialize.RidCommand_SwitchPurgeValveType)
            {
                return new RidCommand_SwitchPurgeValveType(configuration);
            }
            if (serCommand is HostSerialize.RidCommand_SwitchRecyclingValveType)
            {
                return new RidCommand_SwitchRecyclingValveType(configuration);
            }
            return base.CreateCommand(serCommand, configuration);
        }
    }
}
