/*
 * Supplies the cluster-specific pieces that the LCDiagBaseBO base type asks for through overrides.
 * These are a factory for diagnostic data objects, built either from a configuration alone or from
 * a configuration plus default data. The other pieces are the diagnostic XSD text, the resource
 * managers holding schemas and XML text, and a pregenerated XML serializer for
 * ColumnCompClusterDiag.
 */
using System.IO;
using System.Xml.Serialization;
using System.Resources;
using System.Collections.Generic;

using Agilent.Shared.CustomEnterpriseLogging.Initialization;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.BaseTypes.Localization;
using Agilent.DriverBase.SharedObjects.AbstractBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Provides constructor methods for diagnostic XML data objects.
    /// </summary>
    public class ColumnCompClusterDiagBO : LCDiagBaseBO<ColumnCompClusterDiag, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
    {
        #region constructors

        /// <param name="columnCompConfigBO">Parent Config Collection</param>
        public ColumnCompClusterDiagBO(ColumnCompClusterConfigBO columnCompConfigBO)
            : base(columnCompConfigBO)
        {
        }
        #endregion

        protected override ColumnCompClusterDiag CreateDiag(ColumnCompClusterConfig configuration)
        {
            return new ColumnCompClusterDiag(configuration);
        }

        /// <summary>
        /// The defaultData overload passes an existing diag object through, so the new instance can
        /// start from those values instead of blank ones.
        /// </summary>
        protected override ColumnCompClusterDiag CreateDiag(ColumnCompClusterConfig configuration, ColumnCompClusterDiag defaultData)
        {
            return new ColumnCompClusterDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_DIAG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The shared hierarchy list comes first, and this module's schema resources are
            // appended after it.
            List<ResourceManager> managers = ResourceHierarchy.GetXmlSchemaResources();
            managers.Add(CurrentXmlSchemaResources.ResourceManager);
            return managers;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompClusterDiagSerializer.Create();
        }

    }
}
