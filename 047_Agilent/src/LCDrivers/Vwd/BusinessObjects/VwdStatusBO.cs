/*
 * Status business object for the VWD, bound to a configuration business object. It supplies the
 * status schema, XML resources and generated serializer, and creates status objects either from
 * the configuration alone or seeded with default data. Unlike the configuration and method
 * business objects, it maps no resource strings.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
#region VwdStatusBO Implementation
	public class VwdStatusBO : LCStatusBaseBO<VwdStatus, VwdConfigBO, VwdConfig>
	{
		public VwdStatusBO( VwdConfigBO vwdConfigBO ) : base( vwdConfigBO ) { }

		protected override VwdStatus CreateStatus( VwdConfig configuration )
		{
			return new VwdStatus( configuration );
		}

		/// <summary>
		/// Seeds the new status with default data, while the overload above builds it from the
		/// configuration alone.
		/// </summary>
		protected override VwdStatus CreateStatus( VwdConfig configuration, VwdStatus defaultData )
		{
			return new VwdStatus( configuration, defaultData );
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDSTATUS_XSD;
		}

		protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return Resources.XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GS.VwdStatusSerializer.Create();
		}

		/// <summary>
		/// Status provides no localized resource strings.
		/// </summary>
		/// <param name="resourceName">resource name</param>
		/// <returns>an empty string</returns>
		public override string GetResourceString( string resourceName )
		{
			// Every resource name, including null or unknown ones, yields an empty string; no
			// resource manager is consulted.
			return string.Empty;
		}
	}
#endregion VwdStatusBO Implementation
}
