/*
 * Business object that loads the VWD device capabilities. It creates an empty capabilities object
 * and hands the base class the capabilities schema, the generated serializer and the capabilities
 * XML stored in the assembly's resources.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;
    
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	internal class VwdDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<VwdDeviceCapabilities>
	{
		internal VwdDeviceCapabilitiesBO( IBOService service ) : base( service ) { }

		protected override VwdDeviceCapabilities CreateCapabilities( IBOService service )
		{
			return new VwdDeviceCapabilities( service );
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDDEVICECAPABILITIES_XSD;
		}

		protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		/// <summary>
		/// The capability data returned here is a fixed resource string, so editing that resource
		/// changes the capabilities this object yields.
		/// </summary>
		protected override string GetDeviceCapabilitiesXmlString()
		{
			return Agilent.LCDrivers.Vwd.BusinessObjects.Resources.XmlResources.VwdDeviceCapabilities_XML;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GS.VwdDeviceCapabilitiesSerializer.Create();
		}     
	}
}
