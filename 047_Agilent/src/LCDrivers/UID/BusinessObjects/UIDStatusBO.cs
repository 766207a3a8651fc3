/*
 * Status business object for this driver, created from a UIDConfigBO. It builds UIDStatus objects,
 * either from a configuration alone or with default data. It also supplies the status schema, the
 * schema and XML resource managers and the generated serializer to the base class.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDStatusBO : LCStatusBaseBO<UIDStatus, UIDConfigBO, UIDConfig>
    {
        public UIDStatusBO(UIDConfigBO UIDConfigBO )
            : base( UIDConfigBO )
        {
        }

        protected override UIDStatus CreateStatus( UIDConfig configuration )
        {
            return new UIDStatus( configuration );
        }

        /// <summary>
        /// defaultData is handed to UIDStatus's constructor as is.
        /// </summary>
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
            // The driver's own schema resource manager is added after those from
            // ResourceHierarchy.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagerList;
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
        /// Returns an empty string for every resource name, so no status resource text is ever
        /// looked up here.
        /// </summary>
        public override string GetResourceString( string resourceName )
        {
            return string.Empty;
        }
    }
}
