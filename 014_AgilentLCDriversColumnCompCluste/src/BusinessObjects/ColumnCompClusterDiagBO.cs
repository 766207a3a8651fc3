/*
 * Diagnostic business object for the column compartment cluster. It fills in the generic
 * LCDiagBaseBO with cluster-specific pieces: diag data built from a configuration (optionally
 * seeded from default data), the cluster diag XSD, the schema resource chain, XML resources and a
 * pre-generated serializer. The base class decides when each of these overrides is called.
 */
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	public class ColumnCompClusterDiagBO : LCDiagBaseBO<ColumnCompClusterDiag, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
	{
		public ColumnCompClusterDiagBO(ColumnCompClusterConfigBO columnCompConfigBO) : base(columnCompConfigBO)
		{
		}

		protected override ColumnCompClusterDiag CreateDiag(ColumnCompClusterConfig configuration)
		{
			return new ColumnCompClusterDiag(configuration);
		}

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
			// The inherited schema resources come first and this assembly's schema resources are
			// appended last, so the list runs from base level to cluster level.
			List<ResourceManager> schemas = ResourceHierarchy.GetXmlSchemaResources();
			schemas.Add(global::Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.CurrentXmlSchemaResources.ResourceManager);
			return schemas;
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return global::Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.ColumnCompClusterDiagSerializer.Create();
		}
	}
}
