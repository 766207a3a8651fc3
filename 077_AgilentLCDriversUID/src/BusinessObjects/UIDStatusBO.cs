/*
 * Status business object for the module, built from a UIDConfigBO. The two CreateStatus overloads
 * let the base class create a UIDStatus from the configuration alone or from the configuration
 * plus a default UIDStatus. The other overrides supply the status schema, the schema resources,
 * the XML resource manager and the generated serializer.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDStatusBO : LCStatusBaseBO<UIDStatus, UIDConfigBO, UIDConfig>
    {
        #region Lifecycle
        public UIDStatusBO(UIDConfigBO UIDConfigBO)
            : base(UIDConfigBO)
        {
        }

        #endregion Lifecycle

        #region StatusBaseBO overrides.

        protected override UIDStatus CreateStatus(UIDConfig configuration)
        {
            return new UIDStatus(configuration);
        }

        protected override UIDStatus CreateStatus(UIDConfig configuration, UIDStatus defaultData)
        {
            return new UIDStatus(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDSTATUS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Shared base schema resources first, with the module's own resources appended last.
            var resources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDStatusSerializer.Create();
        }

        /// <summary>
        /// Unlike the configuration and method objects, no resource mapper is consulted here: every
        /// name, known or not, yields string.Empty.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return string.Empty;
        }

        #endregion StatusBaseBO overrides.
    }
}
