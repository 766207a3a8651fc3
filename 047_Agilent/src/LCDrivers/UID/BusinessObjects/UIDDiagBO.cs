/*
 * Diagnostics business object for this driver, created by the service factory from a UIDConfigBO.
 * It builds UIDDiag objects, either fresh or from default data. It also supplies the diagnostics
 * schema, the schema and XML resource managers and the generated serializer to the base class.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDDiagBO : LCDiagBaseBO<UIDDiag, UIDConfigBO, UIDConfig>
    {
        public UIDDiagBO( UIDConfigBO UIDConfigBO )
            : base( UIDConfigBO )
        {
        }

        protected override UIDDiag CreateDiag( UIDConfig configuration )
        {
            return new UIDDiag( configuration );
        }

        /// <summary>
        /// Passes defaultData on to UIDDiag's constructor; the overload above builds from the
        /// configuration alone.
        /// </summary>
        protected override UIDDiag CreateDiag( UIDConfig configuration, UIDDiag defaultData )
        {
            return new UIDDiag( configuration, defaultData );
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDDIAG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The driver's own schema resource manager is added after the inherited ones.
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
            return GeneratedSerializers.UIDDiagSerializer.Create();
        }
    }
}
