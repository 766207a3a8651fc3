/*
 * Plugs fraction collector diagnostics into the shared LC diagnostics base. Two creation overrides
 * build diagnostics from the configuration, either fresh or seeded with default data. The other
 * overrides supply the schema text, the schema resources, the XML resource manager and an
 * XmlSerializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public class FractionCollectorDiagBO : LCDiagBaseBO<FractionCollectorDiag, FractionCollectorConfigBO, FractionCollectorConfig>
	{
        public FractionCollectorDiagBO(FractionCollectorConfigBO fractionCollectorConfigBO) : base(fractionCollectorConfigBO)
		{
		}

        protected override FractionCollectorDiag CreateDiag(FractionCollectorConfig configuration)
        {
            return new FractionCollectorDiag(configuration);
        }

        /// <summary>
        /// This overload passes defaultData to the diagnostics constructor along with the
        /// configuration.
        /// </summary>
        protected override FractionCollectorDiag CreateDiag(FractionCollectorConfig configuration, FractionCollectorDiag defaultData)
        {
            return new FractionCollectorDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORDIAG_XSD;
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
            return new XmlSerializer(typeof(Serializer.FractionCollectorDiag));
        }
    }
}
