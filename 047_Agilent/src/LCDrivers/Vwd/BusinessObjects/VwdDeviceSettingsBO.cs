/*
 * Device-settings business object for the VWD, bound to the configuration business object passed
 * in at construction. It supplies the settings schema and generated serializer, and builds
 * settings objects from a given configuration.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public class VwdDeviceSettingsBO : DriverDeviceSettingsBO<VwdDeviceSettings, VwdConfigBO, VwdConfig>
	{
		public VwdDeviceSettingsBO( VwdConfigBO configBO ) : base( configBO ) { }

		#region XmlSerializeableBO members
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDDEVICESETTINGS_XSD;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GS.VwdDeviceSettingsSerializer.Create();
		}
		#endregion

		/// <summary>
		/// Each call returns a new settings instance tied to the configuration passed in.
		/// </summary>
		protected override VwdDeviceSettings CreateDeviceSettings( VwdConfig configuration )
		{
			return new VwdDeviceSettings( configuration );
		}
	}
}
