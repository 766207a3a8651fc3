using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Serializer=Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
     /// <summary>
    /// baseclass for commands.
	/// </summary>
    public class FlexCubeCommandBO : 
        LCCommandBaseBO<FlexCubeConfig>
	{
        /// <summary>
        /// Creates a Command BO attached to the given configuration
        /// </summary>
        /// <param name="config">The configuration this instance is attached to</param>
        public FlexCubeCommandBO(FlexCubeConfig config)
            : base(config)
		{
        }

        #region XSD initialization
        #region Serializer creation
        /// <summary>
        /// Create new serializer for use. Could be overwritten by derived versions to return a directly derived serializer version.
        /// </summary>
        /// <returns>XML serializer for use in deserializing this method</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses the pre-generated serializer for the command document instead of building one
            // through reflection.
            return GeneratedSerializers.FlexCubeCommandSerializer.Create();   
        }
        #endregion Serializer creation

        #region XML Schema resolution
        /// <summary>
        /// this resource manager list is used to look for xml schema files for derived versions: Must contain all
        /// resource managers where namespaces are resolved: Including the current one which is the default one
        /// </summary>
        /// <returns>A list of resource managers where xml schemata files are stored and namespaces have to be resolved. </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Must include every resource manager that holds a schema namespace used by the
            // command XSD; otherwise schema resolution fails.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Returns the string from drivers resources
        /// </summary>
        /// <returns>The xsd as string</returns>
        protected override string GetXmlSchemaString()
        {
            // The XSD for the commands of the current schema version.
            return CurrentXmlSchemaResources.FlexCubeCOMMANDS_XSD;
        }
        #endregion XML Schema resolution
        #endregion XSD initialization

        #region factory creation for commands
        /// <summary>
        /// Factory method to creates depending on passed serialization object of base type <see cref="CommandBaseType"/> the command
        /// depending on what serialization object of its derived type is passed.
        /// </summary>
        /// <param name="serCommand">serializer object of derived tyoe of <see cref="CommandBaseType"/></param>
        /// <param name="configuration"></param>
        /// <returns>Created command</returns>
        protected override CommandBaseType CreateCommand(object serCommand, FlexCubeConfig configuration)
        {
            // Tests run in order and the first match wins. A serializer type derived from one
            // listed earlier would be created as the earlier command.
            if (serCommand is Serializer.FlexCubeCommand_SimpleInstruction)
                return new FlexCubeCommand_SimpleInstruction(configuration);

            if (serCommand is Serializer.FlexCubeCommand_SwitchLight)
                return new FlexCubeCommand_SwitchLight(configuration);

            if (serCommand is Serializer.FlexCubeCommand_PumpOnForTime)
                return new FlexCubeCommand_PumpOnForTime(configuration);

            if (serCommand is Serializer.FlexCubeCommand_PumpOnForVolume)
                return new FlexCubeCommand_PumpOnForVolume(configuration);

            if (serCommand is Serializer.FlexCubeCommand_SwitchPump)
                return new FlexCubeCommand_SwitchPump(configuration);

            // Types that are not FlexCube-specific are left to the base class.
            return base.CreateCommand(serCommand, configuration);
        }
        #endregion factory creation for commands
    }
}
