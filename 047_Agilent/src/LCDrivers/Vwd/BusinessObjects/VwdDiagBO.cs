/*
 * Diagnostics business object for the VWD, bound to a configuration business object. It supplies
 * the diagnostics schema, XML resources and generated serializer, and creates diagnostics objects
 * either from the configuration alone or seeded with default data.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;

using Agilent.LCDrivers.LCBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public class VwdDiagBO : LCDiagBaseBO<VwdDiag, VwdConfigBO, VwdConfig>
	{
		public VwdDiagBO( VwdConfigBO vwdConfigBO ) : base( vwdConfigBO ) { }

		protected override VwdDiag CreateDiag( VwdConfig configuration )
		{
			return new VwdDiag( configuration );
		}

		/// <summary>
		/// This overload hands default data to the new diagnostics object, while the one above
		/// passes only the configuration.
		/// </summary>
		protected override VwdDiag CreateDiag( VwdConfig configuration, VwdDiag defaultData )
		{
			return new VwdDiag( configuration, defaultData );
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDDIAG_XSD;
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
			return GS.VwdDiagSerializer.Create();
		}
	}
}
