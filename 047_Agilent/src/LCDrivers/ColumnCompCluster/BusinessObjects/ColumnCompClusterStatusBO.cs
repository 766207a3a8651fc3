/*
 * Creates the status data for the column-compartment cluster and supplies its XML serializer,
 * schema and resource strings. The two CreateStatus overloads build a ColumnCompClusterStatus from
 * the configuration, one of them with default data. InitializeInfrastructure lets the base class
 * run first, then initializes the sub-modules on the Default status object.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.DriverBase.SharedIF;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnCompClusterStatusBO : LCStatusBaseBO<ColumnCompClusterStatus, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
  {
    /// <summary>
    /// Resource lookups for GetResourceString go through this mapper, which is built on the status
    /// resources.
    /// </summary>
    private DriverBaseBO.ResourceMapper m_ResourceMapper = new DriverBaseBO.ResourceMapper(ColumnCompClusterStatusResources.ResourceManager);

    public ColumnCompClusterStatusBO(ColumnCompClusterConfigBO clusterConfigBO)
        : base(clusterConfigBO)
    {
    }

    protected override ColumnCompClusterStatus CreateStatus(ColumnCompClusterConfig configuration)
    {
      return new ColumnCompClusterStatus(configuration);
    }

    protected override ColumnCompClusterStatus CreateStatus(ColumnCompClusterConfig configuration, ColumnCompClusterStatus defaultData) {
      return new ColumnCompClusterStatus(configuration, defaultData);
    }

    protected override void InitializeInfrastructure () {
      // The base call runs before the Default status is used, and the cast throws
      // InvalidCastException if Default does not implement IColumnCompClusterStatus.
      base.InitializeInfrastructure();
      ((IColumnCompClusterStatus)Default).InitializeSubModules();
    }
    public override string GetResourceString(string resourceName)
    {
      return m_ResourceMapper.GetString(resourceName);
    }

    //get xml schema and xml resource managers
    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    protected override List<ResourceManager> GetXmlSchemaResources () {
      // Starts from the shared hierarchy list and then appends this driver's own schema resources
      // to it.
      var schemaResources = ResourceHierarchy.GetXmlSchemaResources();
      schemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
      return schemaResources;
    }

    protected override string GetXmlSchemaString () {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_STATUS_XSD;
    }

    protected override XmlSchemaSet GetXmlSchema () {
      // Adds nothing to the base behavior and simply returns the base schema set.
      return base.GetXmlSchema();
    }

    protected override XmlSerializer CreateXMLSerializer () {
      return ColumnCompClusterStatusSerializer.Create();
    }
  }
}
