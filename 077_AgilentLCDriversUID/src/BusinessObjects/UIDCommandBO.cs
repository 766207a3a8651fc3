/*
 * Command business object for the module. The generic base handles the command data, and these
 * overrides supply the generated XML serializer, the command schema text and the list of schema
 * resource managers used with it.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public class UIDCommandBO : LCCommandBaseBO<UIDConfig>
	{
		public UIDCommandBO(UIDConfig config) 
			: base(config)
		{
		}

		#region CommandBaseBO overrides

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.UIDCommandSerializer.Create();
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			// The shared base schema resources come first, and the module's own schema resources
			// are appended after them.
			var resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
			resources.Add(CurrentXmlSchemaResources.ResourceManager);
			return resources;
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.UIDCOMMANDS_XSD;
		}

		#endregion

	

	}
}
