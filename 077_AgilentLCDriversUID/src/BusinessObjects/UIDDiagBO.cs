/*
 * Diagnostics business object for the module, bound to a UIDConfigBO. The two CreateDiag overloads
 * let the base class build a UIDDiag either from the configuration alone or from the configuration
 * plus a default UIDDiag. The remaining overrides supply the diagnostics schema, the schema
 * resources, the generated serializer and the XML resource manager.
 */
using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public class UIDDiagBO : LCDiagBaseBO<UIDDiag, UIDConfigBO, UIDConfig>
	{
		public UIDDiagBO(UIDConfigBO UIDConfigBO) 
			: base(UIDConfigBO)
		{
		}

		#region DiagBaseBO Members

		protected override UIDDiag CreateDiag(UIDConfig configuration)
		{
			return new UIDDiag(configuration);
		}

		protected override UIDDiag CreateDiag(UIDConfig configuration,
										 UIDDiag defaultData)
		{
			return new UIDDiag(configuration, defaultData);
		}

		protected override string GetXmlSchemaString()
		{
		    return  CurrentXmlSchemaResources.UIDDIAG_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
		    // Same order as the other business objects: shared base resources first, the module's
		    // own appended last.
		    var resources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
		    resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.UIDDiagSerializer.Create();
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		#endregion

	}
}
