/*
 * Converts auto-configuration settings between AutoConfigSettingsType objects and XML. It is the
 * sealed settings counterpart of the results class, with its own schema text and generated
 * serializer and the same shared schema resource list. Deserialize passes a new object and the
 * text to the base and returns that object.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class AutoConfigSettingsBO : DriverBaseBO<AutoConfigSettingsType>
    {
        #region protected members
        protected override string GetXmlSchemaString()
        { return XmlSchemaResources.AUTOCONFIGSETTINGS_XSD; }

        protected override List<ResourceManager> GetXmlSchemaResources()
        { return ResourceHierarchy.GetXmlSchemaResources(); }
        #endregion

        #region public members
        public AutoConfigSettingsType Deserialize(string Xml)
        {
            // Each call returns its own new instance.
            AutoConfigSettingsType instance = new AutoConfigSettingsType();
            base.Deserialize(instance, Xml);
            return instance;
        }

        public string Serialize(AutoConfigSettingsType obj)
        {
            return base.Serialize(obj);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.AutoConfigSettingsTypeSerializer.Create();
        }
        #endregion
    }
}
