/*
 * Reads, writes and validates fraction-collector diagnostics documents for a given configuration
 * BO. The overrides give the base class the diagnostics schema, the shared schema resources, the
 * XML resource manager and a reflection-built serializer. They also supply two factories: one
 * builds diagnostics from the configuration alone, the other from the configuration plus a set of
 * default data.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO.Device;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Diagnostics document business object. Used for reading, writing and validating diagnostics documents.
    /// </summary>
    public class FractionCollectorDiagBO : LCDiagBaseBO<FractionCollectorDiag, FractionCollectorConfigBO, FractionCollectorConfig>
    {

        public FractionCollectorDiagBO(FractionCollectorConfigBO fractionCollectorConfigBO)
			: base(fractionCollectorConfigBO)
        {
        }

        /// <summary>
        /// Called as a remedy when GetCurrentDiag() is null
        /// </summary>
        protected override FractionCollectorDiag CreateDiag(
          FractionCollectorConfig configuration)
        {
            return new FractionCollectorDiag(configuration);
        }

        /// <summary>
        /// This overload also receives existing diagnostics data as defaults and passes it
        /// unchanged to the FractionCollectorDiag constructor.
        /// </summary>
        protected override FractionCollectorDiag CreateDiag(
            FractionCollectorConfig configuration, FractionCollectorDiag defaultData)
        {
            return new FractionCollectorDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
       
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORDIAG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Serializes the diagnostics document type with no extra known types.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDiag));
        }

    }
}
