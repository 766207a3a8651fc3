/*
 * Converts QuickMix objects to and from XML strings, supplying the schema text, the schema
 * resource list and a generated XmlSerializer for the DriverBaseBO base to use.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class QuicMixDescriptionBO : DriverBaseBO<QuickMix>
    {
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.QUICKMIX_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Takes the shared hierarchy list and appends CurrentXmlSchemaResources, which
            // SolventBlendingImportBO does not do.
            var result = ResourceHierarchy.GetXmlSchemaResources();
            result.Add(CurrentXmlSchemaResources.ResourceManager);
            return result;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.QuickMixTypeSerializer.Create();
        }

        public string SerializeQuickMixDescription(QuickMix quickMix)
        {
            return this.Serialize(quickMix);
        }
        /// <summary>
        /// Fills the caller's quickMix in place instead of returning a new object.
        /// </summary>
        public void DeserializeQuickMixDescription(QuickMix quickMix, string xml)
        {
            this.Deserialize(quickMix, xml);
        }
    }
}
