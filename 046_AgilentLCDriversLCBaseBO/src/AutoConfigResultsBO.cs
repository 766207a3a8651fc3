/*
 * Converts auto-configuration results between AutoConfigResultType objects and XML by giving the
 * inherited DriverBaseBO its schema text, the shared schema resource list and a pre-generated
 * XmlSerializer. Serialize passes straight to the base, and Deserialize hands the base a new
 * object together with the text.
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
    public class AutoConfigResultsBO : DriverBaseBO<AutoConfigResultType>
    {
        #region protected members
        protected override string GetXmlSchemaString()
        { return XmlSchemaResources.AUTOCONFIGRESULT_XSD; }

        protected override List<ResourceManager> GetXmlSchemaResources()
        { return ResourceHierarchy.GetXmlSchemaResources(); }
        #endregion

        #region public members
        public AutoConfigResultType Deserialize(string Xml)
        {
            // A new object is made on every call, so separate calls never return the same
            // instance.
            AutoConfigResultType instance = new AutoConfigResultType();
            base.Deserialize(instance, Xml);
            return instance;
        }

        public string Serialize(AutoConfigResultType obj)
        {
            return base.Serialize(obj);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.AutoConfigResultTypeSerializer.Create();
        }
        #endregion
    }
}
