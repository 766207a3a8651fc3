using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using System.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for Pump driver commands.
    /// </summary>
	public class PumpCommandBO : LCCommandBaseBO<PumpConfig>
    {
		/// <summary>
        /// Public constructor.
		/// </summary>
		/// <param name="config">Pump configuration object.</param>
		public PumpCommandBO(PumpConfig config)
			: base(config)
		{

		}

        /// <summary>
        /// Create the XMLSerializer object to be cached by the base object.
        /// </summary>
        /// <returns>XmlSerializer object</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return PumpCommandSerializer.Create();
        }

        /// <summary>
        /// Gets the list of resources needed when validating the schema. This list contains resources of all imported schemas
        /// </summary>
        /// <returns>static resource list</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The inherited schema resources come first and the pump schemas are appended, so
            // imported schemas can be resolved during validation.
            List<ResourceManager> result = ResourceHierarchy.GetXmlSchemaResources();
            result.Add(CurrentXmlSchemaResources.ResourceManager);
            return result;
        }

        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances
        /// of the pump command types from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPCOMMANDS_XSD;
        }

        /// <summary>
        /// Create a command object from xml and resourcemanager.
        /// </summary>
        /// <param name="serCommand">A serialized command.</param>
        /// <param name="configuration">A configuration.</param>
        /// <returns>The command base object from the serialized object.</returns>
        protected override CommandBaseType CreateCommand(object serCommand, PumpConfig configuration)
        {
            // Each serialized command type is mapped to its own business type; a new command needs
            // an entry here, or it falls through to the base class.
            if (serCommand is Serializer.PumpCommand_SolventSelectionValveType)
            {
                return new PumpCommand_SolventSelectionValveType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_SwitchType)
            {
                return new PumpCommand_SwitchType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_PrimeType)
            {
                return new PumpCommand_PrimeType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_PurgeType)
            {
                return new PumpCommand_PurgeType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_ConditioningType)
            {
                return new PumpCommand_ConditioningType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_CapNanoPurgeType)
            {
                return new PumpCommand_CapNanoPurgeType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_FastCompositionChangeType)
            {
                return new PumpCommand_FastCompositionChangeType(configuration);
            }
            if (serCommand is Serializer.PumpRequest_GetCapNanoPurgingParametersType)
            {
                return new PumpRequest_GetCapNanoPurgingParametersType(configuration);
            }
            if (serCommand is Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)
            {
                return new PumpResponse_ReturnCapNanoPurgingParametersType(configuration);
            }
            if (serCommand is Serializer.CommandCapNanoPurgingParametersType)
            {
                return new CommandCapNanoPurgingParametersType(configuration);
            }
            if (serCommand is Serializer.PumpResponse_ReturnPrepPurgingParametersType)
            {
                return new PumpResponse_ReturnPrepPurgingParametersType(configuration);
            }
            if (serCommand is Serializer.PumpRequest_GetPrepPurgingParametersType)
            {
                return new PumpRequest_GetPrepPurgingParametersType(configuration);
            }
            // The serializer and business type names differ here; the business type carries a
            // PumpCommand_ prefix.
            if (serCommand is Serializer.CommandPrepPurgingParametersType)
            {
                return new PumpCommand_CommandPrepPurgingParametersType(configuration);
            }
            if (serCommand is Serializer.CommandPrepPurgingOnOffType)
            {
                return new PumpCommand_CommandPrepPurgingOnOffType(configuration);
            }
            if (serCommand is Serializer.PumpCommand_FilterBackFlushType)
            {
                return new PumpCommand_FilterBackFlushType(configuration);
            }
            // Types not matched above are left to the base class, which handles the shared LC
            // command types.
            return base.CreateCommand(serCommand, configuration);
        }
    }
}
