/*
 * Command business object for this driver, built on the generic LC command base with the UID
 * configuration type. It supplies only the generated XML serializer, the command schema text and
 * the list of schema resource managers.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDCommandBO : LCCommandBaseBO<UIDConfig>
    {
        public UIDCommandBO(UIDConfig config) : base(config)
        {
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDCommandSerializer.Create();
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The driver's own schema resource manager is appended after those returned by
            // ResourceHierarchy.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagerList;
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDCOMMANDS_XSD;
        }
    }
}
