/*
 * Ties the fraction collector's command XML to the shared LC command base. It supplies a prebuilt
 * serializer, the command schema text and the schema resource list. It also turns each
 * deserialized command object into the matching business command. The base class drives these
 * overrides, and CreateCommand is the factory it consults for each parsed command. Any object not
 * recognized here is passed back to the base, so shared command types still resolve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using GeneratedSerializers;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Command Business Object class
	/// </summary>
    public class FractionCollectorCommandBO : LCCommandBaseBO<FractionCollectorConfig>
	{
		/// <summary>
		/// CommandBO constructor
		/// </summary>
        public FractionCollectorCommandBO(FractionCollectorConfig config)
			:base(config)
		{
		}

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses a pregenerated serializer factory rather than building an XmlSerializer by
            // reflection, unlike the other business objects here.
            return GeneratedSerializers.FractionCollectorCommandSerializer.Create();
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORCOMMANDS_XSD;
        }

        #region Command Factory

        /// <summary>
        /// Maps each serializer-side type to the business command of the same name and hands it the
        /// current configuration. The tests run in order and the first match wins. For example, a
        /// deserialized Serializer.FractionCollectorCommand_MoveNeedleType yields a new
        /// FractionCollectorCommand_MoveNeedleType.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, FractionCollectorConfig configuration)
        {
            if (serCommand is Serializer.FractionCollectorCommand_ResetType)
            {
                return new FractionCollectorCommand_ResetType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_ResetFunnelTrayVolumeType)
            {
                return new FractionCollectorCommand_ResetFunnelTrayVolumeType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_ResetFractionVolumeType)
            {
                return new FractionCollectorCommand_ResetFractionVolumeType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_MoveNeedleType)
            {
                return new FractionCollectorCommand_MoveNeedleType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_SwitchIlluminationType)
            {
                return new FractionCollectorCommand_SwitchIlluminationType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_SwitchThermostatType)
            {
                return new FractionCollectorCommand_SwitchThermostatType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorCommand_SetTrayUnits)
            {
                return new FractionCollectorCommand_SetTrayUnits(configuration);
            }
            if (serCommand is Serializer.FractionCollectorRequest_GetStateType)
            {
                return new FractionCollectorRequest_GetStateType(configuration);
            }
            if (serCommand is Serializer.FractionCollectorResponse_ReturnStateType)
            {
                return new FractionCollectorResponse_ReturnStateType(configuration);
            }
            // Anything not matched above, null included, is left to the base factory.
            return base.CreateCommand(serCommand, configuration);
        }

        #endregion Command Factory

    }


}
