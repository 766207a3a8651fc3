/*
 * Device settings business object bound to a UIDConfigBO. The overrides give the base class the
 * settings schema, the schema resource list with the module's resources appended after the shared
 * ones, the generated serializer, and a factory that builds UIDDeviceSettings from a
 * configuration.
 */
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public class UIDDeviceSettingsBO : DriverDeviceSettingsBO<UIDDeviceSettings, UIDConfigBO, UIDConfig>
	{
		public UIDDeviceSettingsBO(UIDConfigBO configBO) 
			: base(configBO)
		{
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			var resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
			resources.Add(CurrentXmlSchemaResources.ResourceManager);
			return resources;
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.UIDDEVICESETTINGS_XSD;
		}		

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.UIDDeviceSettingsSerializer.Create();
		}

	    /// <summary>
	    /// Builds a new settings object around the configuration the base class passes in.
	    /// </summary>
	    protected override UIDDeviceSettings CreateDeviceSettings(UIDConfig configuration)
	    {
	        return new UIDDeviceSettings(configuration);
	    }
	}
}
