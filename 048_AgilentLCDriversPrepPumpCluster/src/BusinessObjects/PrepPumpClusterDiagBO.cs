/*
 * Diagnostics business object for the prep pump cluster, tied to a config business object. It
 * creates PrepPumpClusterDiag from configuration, either alone or together with default data. It
 * also supplies the diag XSD, the shared schema resources, the XML resource manager and the
 * generated serializer the base class uses.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public class PrepPumpClusterDiagBO : LCDiagBaseBO<PrepPumpClusterDiag, PrepPumpClusterConfigBO, PrepPumpClusterConfig>
    {
        public PrepPumpClusterDiagBO(PrepPumpClusterConfigBO pumpConfigBO)
            : base(pumpConfigBO)
        {
        }

        protected override PrepPumpClusterDiag CreateDiag(PrepPumpClusterConfig configuration)
        {
            return new PrepPumpClusterDiag(configuration);
        }

        /// <summary>
        /// This overload passes defaultData on to the diag constructor, so a new diag can start
        /// from existing default values instead of configuration alone.
        /// </summary>
        protected override PrepPumpClusterDiag CreateDiag(PrepPumpClusterConfig configuration, PrepPumpClusterDiag defaultData)
        {
            return new PrepPumpClusterDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERDIAG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Shared schema resources only, with no driver-specific manager appended.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return (XmlResources.ResourceManager);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterDiagSerializer.Create();
        }
    }
}
