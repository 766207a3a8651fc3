/*
 * Loads the module mapping tables from XML. The base class does the deserialization, while these
 * overrides give it the schema text, the schema resource list and a prebuilt serializer for
 * AutoConfigMappings.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    internal class AutoConfigMappingsBO : DriverBaseBO<AutoConfigMappings>
    {
        
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.AUTOCONFIGMODULEMAPPINGS_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();

        }

        protected override System.Xml.Serialization.XmlSerializer  CreateXMLSerializer()
        {
            return GeneratedSerializers.AutoConfigMappingsSerializer.Create();
        }

        /// <summary>
        /// Hides the base method with a typed variant: the base Deserialize fills a fresh
        /// AutoConfigMappings in place, and that object is returned.
        /// </summary>
        public new AutoConfigMappings Deserialize(string xml)
        {
            AutoConfigMappings item = new AutoConfigMappings();
            base.Deserialize(item, xml);
            return item;
        }

    }

        
}
