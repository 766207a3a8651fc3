/*
 * Diagnostics business object for the CE driver, built from a CEConfigBO. It supplies the generic
 * diagnostics base with CEDiag factory methods, the CE diagnostics schema, schema resources, the
 * XML resource manager and a generated serializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public class CEDiagBO : LCDiagBaseBO<CEDiag, CEConfigBO, CEConfig>
	{
		public CEDiagBO(CEConfigBO configBO) : base(configBO){}
		
		protected override CEDiag CreateDiag(CEConfig configuration)
		{
			return new CEDiag(configuration);
		}

		/// <summary>
		/// Starts the new CEDiag from defaultData as well as the configuration, for callers that
		/// already hold diagnostics data.
		/// </summary>
		protected override CEDiag CreateDiag(CEConfig configuration, CEDiag defaultData)
		{
			return new CEDiag(configuration, defaultData);
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.CEDIAG_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.CEDiagSerializer.Create();
		}

	}

}
