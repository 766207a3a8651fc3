/*
 * Turns deserialized fraction-collector command, request and response objects into business
 * command objects bound to the current configuration. The overrides give the base command
 * framework a pre-built serializer, the command schema text and the shared schema resource list.
 * CreateCommand maps each deserialized object to its business type. Any type not listed here goes
 * back to the base implementation.
 */
using System.Xml.Serialization;
using System.IO;
using System.Resources;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public class FractionCollectorCommandBO : LCCommandBaseBO<FractionCollectorConfig>
	{
		public FractionCollectorCommandBO(FractionCollectorConfig config)
			: base(config)
		{
		}

		protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
		{
			// Uses a pre-built serializer factory instead of building an XmlSerializer by
			// reflection, as the other document objects of this driver do.
			return GeneratedSerializers.FractionCollectorCommandSerializer.Create();
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
		}


		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.FRACTIONCOLLECTORCOMMANDS_XSD;
		}

		/// <summary>
		/// Picks the business type from the runtime type of serCommand, and the first matching test
		/// wins. A subtype of a listed type would therefore have to be tested before that type.
		/// Only the configuration reaches the new object here, not the contents of serCommand.
		/// </summary>
		protected override CommandBaseType CreateCommand(object serCommand, FractionCollectorConfig configuration)
		{
            if (serCommand is Serializer.FractionCollectorCommand_ResetType)
			{
                return new FractionCollectorCommand_ResetType(configuration);
			}
            else if (serCommand is Serializer.FractionCollectorCommand_ResetFunnelTrayVolumeType)
            {
                return new FractionCollectorCommand_ResetFunnelTrayVolumeType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorCommand_ResetFractionVolumeType)
            {
                return new FractionCollectorCommand_ResetFractionVolumeType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorCommand_MoveNeedleType)
            {
                return new FractionCollectorCommand_MoveNeedleType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorCommand_SwitchIlluminationType)
            {
                return new FractionCollectorCommand_SwitchIlluminationType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorCommand_SwitchThermostatType)
            {
                return new FractionCollectorCommand_SwitchThermostatType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorCommand_SetTrayUnits)
            {
                return new FractionCollectorCommand_SetTrayUnits(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorRequest_GetStateType)
            {
                return new FractionCollectorRequest_GetStateType(configuration);
            }
            else if (serCommand is Serializer.FractionCollectorResponse_ReturnStateType)
            {
                return new FractionCollectorResponse_ReturnStateType(configuration);
            }
            else
			{
				// Unknown types, and null (for which every is test is false), fall through to the
				// base factory.
				return base.CreateCommand(serCommand, configuration);
			}
		}
	}
}
