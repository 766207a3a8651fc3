using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.CommandTypes;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Command class for the PumpValveCluster
	/// </summary>
	public class PumpValveClusterCommandBO : LCCommandBaseBO<PumpValveClusterConfig>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="config">Config object</param>
		public PumpValveClusterCommandBO(PumpValveClusterConfig config)
			: base(config)
		{
			
		}

		/// <summary>
		/// Create an XML serializer for this command
		/// </summary>
		/// <returns>the XML serializer of this command</returns>
		protected override XmlSerializer CreateXMLSerializer()
		{
			return PumpValveClusterCommandSerializer.Create();
		}
		
		/// <summary>
		/// Get the Xml schema resources of this command
		/// </summary>
		/// <returns>The Xml schema resource managers of this command</returns>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			// The current schema resources are added after the shared hierarchy, so the pump/valve
			// cluster schema can refer to the base types.
			var resourceManagers = ResourceHierarchy.GetXmlSchemaResources();
			resourceManagers.Add(CurrentXmlSchemaResources.ResourceManager);
			return resourceManagers;
		}

		/// <summary>
		/// Get the Xsd string of this command
		/// </summary>
		/// <returns>The Xsd string of this command</returns>
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.PUMPVALVECLUSTERCOMMANDS_XSD;
		}

		/// <summary>
		/// Maps each deserialized command type to its business object built with the current
		/// configuration. Any type not listed falls through to the base class, so a new command
		/// type must be added here or it is handled only by the base.
		/// </summary>
		protected override CommandBaseType CreateCommand(object serCommand, PumpValveClusterConfig configuration)
		{
			if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType) return new PumpValveClusterCommand_SwitchType(configuration);
			if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType) return new PumpValveClusterCommand_PrimeType(configuration);
			if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType) return new PumpValveClusterCommand_PurgeType(configuration);
			if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType) return new PumpValveClusterCommand_ConditioningType(configuration);
			if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType) return new PumpValveClusterCommand_FilterBackFlushType(configuration);

			return base.CreateCommand(serCommand, configuration);
		}
	}
}
