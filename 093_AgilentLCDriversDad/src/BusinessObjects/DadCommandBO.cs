namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	using System;
	using System.Collections.Generic;
	using System.Resources;
	using System.Xml.Serialization;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;

	/// <summary>
	/// DadCommandBO reflects the Data Access Object interface of this driver for all commands.
	/// It is composed of Command parts. This class also provides methods to generate
	/// XML Schemas, which can be used to validate the generated XML.
	/// Derived from DriverBaseBO.BusinessObject It follows closely the 
	/// Business Object design pattern.
	/// </summary>
	public class DadCommandBO : LCCommandBaseBO<DadConfig>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="config">DAD configuration reference</param>
		public DadCommandBO(DadConfig config) : base(config) { }

		/// <summary>
		/// This method helps out derived classes to register serializer objects
		/// starting from the base class XmlSerializer objects.
		/// </summary>
                /// <returns>XmlSerializer object corresponding to the Class object</returns>
		protected override XmlSerializer CreateXMLSerializer()
		{
		    // The serializer is built from generated code for the DAD command set, so it has to
		    // match the schema returned below, or validating the serialized XML will fail.
		    return GeneratedSerializers.DadCommandSerializer.Create();
		}

		/// <summary>
		/// This method returns a list of all ResourceManager instances needed to validate the XML.
		/// </summary>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		/// <summary>
		/// This method returns the class XML Schema Resource part.
		/// </summary>
		protected override string GetXmlSchemaString()
		{
			// This is only the DAD commands part of the schema; the parent schemas come from the
			// resource hierarchy above.
			return CurrentXmlSchemaResources.DADCOMMANDS_XSD;
		}


        /// <summary>
        /// Creates the corresponding command business object for the given
        /// serializerObject
        /// </summary>
        /// <param name="serCommand">serializer object</param>
        /// <param name="configuration">configuration for this business object</param>
        /// <returns>corresponding command business object</returns>
        protected override CommandBaseType CreateCommand(object serCommand, DadConfig configuration)
        {
            // The is-checks test the serializer type exactly, so each command gets its own
            // business object; any command type not matched here falls through to the base class,
            // which handles the commands shared by all LC modules.
            if (serCommand is LCDrivers.Dad.Serializer.DadCommand_BalanceType)
            {
                return new DadCommand_BalanceType(configuration);
            }
            if (serCommand is LCDrivers.Dad.Serializer.DadCommand_SwitchUVLampType)
            {
                return new DadCommand_SwitchUVLampType(configuration);
            }
            if (serCommand is LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)
            {
                return new DadCommand_SwitchVisLampType(configuration);
            }
            // Returning the base result instead of throwing keeps the shared commands working when
            // the base class adds new ones.
            return base.CreateCommand(serCommand, configuration);
        }

	}
}
