/*
 * Supplies the base capabilities business object with everything it needs for the pump/valve
 * cluster. That means the embedded capabilities XML, the schema used to check it, the serializer,
 * and a factory for the typed capabilities object, which receives the owning service.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	internal class PumpValveClusterDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PumpValveClusterCapabilities>
	{
		internal PumpValveClusterDeviceCapabilitiesBO(IBOService service)
			: base(service)
		{
		}

		protected override PumpValveClusterCapabilities CreateCapabilities(IBOService service)
		{
			return new PumpValveClusterCapabilities(service);
		}

		protected override string GetDeviceCapabilitiesXmlString()
		{
			return XmlResources.PUMPVALVECLUSTERCAPABILITIES_XML;
		}

		/// <summary>
		/// Returns the shared schema resource hierarchy without adding this assembly's current
		/// schema resource manager.
		/// </summary>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.PUMPVALVECLUSTERCAPABILITIES_XSD;
		}

        protected override XmlSerializer CreateXMLSerializer()
        {
            return PumpValveClusterCapabilitiesSerializer.Create();
        }
    }
}
