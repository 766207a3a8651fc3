namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// Provide all functionality for handling a device specific command element.
    /// </summary>   
    public class ValveCommandBO : LCCommandBaseBO<ValveConfig>
    {
        /// <summary>
        /// CommandBO constructor.
        /// </summary>
        public ValveCommandBO(ValveConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// Create XML Serializer
        /// </summary>
        /// <returns></returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Each call returns the serializer produced by the generated factory; the command XML
            // is read and written through it.
            return GeneratedSerializers.ValveCommandSerializer.Create();
        }

        /// <summary>
        /// Create a list of ResourceManager of intrest for this BO
        /// </summary>
        /// <returns>List of XmlSchemaProviderResources</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Get xml schema as a string.
        /// </summary>
        /// <returns>A string with the xml schema.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VALVECOMMANDS_XSD;
        }

        /// <summary>
        /// Create command based on the supplied serializer object.
        /// </summary>
        /// <param name="serCommand">Serializer object containing command data.</param>
        /// <param name="configuration">Configuration for this command</param>
        /// <returns>A new command</returns>
        protected override CommandBaseType CreateCommand(object serCommand, ValveConfig configuration)
		{
			// Each serializer type maps to its own command business object, built with the same
			// configuration.
			if (serCommand is Serializer.ValveCommand_NextPositionType)
			{
				return new ValveCommand_NextPositionType(configuration);
			}
            if (serCommand is Serializer.ValveCommand_PreviousPositionType)
            {
                return new ValveCommand_PreviousPositionType(configuration);
            }
            if (serCommand is Serializer.ValveCommand_SwitchPositionType)
            {
                return new ValveCommand_SwitchPositionType(configuration);
            }
			// Serializer objects that are not one of the three valve position commands fall
			// through to the base class.
			return base.CreateCommand(serCommand, configuration);
		}
    }
}
