/*
 * Builds and serves the cluster status business object on top of the generic LC status base. The
 * base calls the factory overrides to create a status from a configuration, optionally seeded from
 * default data. It then calls InitializeInfrastructure, which runs the base setup and afterwards
 * has the default status initialize its sub-modules. Resource strings come from the status
 * resource table. XML handling combines the inherited schema resources with this driver's own
 * status schema and uses a pre-generated serializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnCompClusterStatusBO : LCStatusBaseBO<ColumnCompClusterStatus, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
  {
    // Resource Manager used for Entry and Report Methods
    private ResourceMapper m_ResourceMapper = new ResourceMapper(ColumnCompClusterStatusResources.ResourceManager);

    public ColumnCompClusterStatusBO(ColumnCompClusterConfigBO clusterConfigBO) : base(clusterConfigBO)
    {
    }

    protected override ColumnCompClusterStatus CreateStatus(ColumnCompClusterConfig configuration)
    {
      return new ColumnCompClusterStatus(configuration);
    }

    /// <summary>
    /// This overload is used when a default status exists, and it hands that default data to the
    /// new status.
    /// </summary>
    protected override ColumnCompClusterStatus CreateStatus(ColumnCompClusterConfig configuration, ColumnCompClusterStatus defaultData)
    {
      return new ColumnCompClusterStatus(configuration, defaultData);
    }

    protected override void InitializeInfrastructure()
    {
      // the root object must be initialized first since it creates the member in the parts when 
      // SetupUnits is called. 
      base.InitializeInfrastructure();

      // now the sub-status objects must be initialized
      IColumnCompClusterStatus columnCompClusterStat = Default as IColumnCompClusterStatus;
      // Default is cast with 'as', so if it does not implement IColumnCompClusterStatus this call
      // throws NullReferenceException rather than InvalidCastException.
      columnCompClusterStat.InitializeSubModules();
    }

    #region accessing resource strings

    public override string GetResourceString(string resourceName)
    {
      return m_ResourceMapper.GetString(resourceName);
    }

    #endregion accessing resource strings

    #region ICustomXmlBO Implementation

    protected override ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      List<ResourceManager> resources = ResourceHierarchy.GetXmlSchemaResources();
      // The returned list ends with this driver's own schema resources, placed after the inherited
      // ones.
      resources.Add(CurrentXmlSchemaResources.ResourceManager);
      return resources;
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_STATUS_XSD;
    }

    protected override XmlSchemaSet GetXmlSchema()
    {
      return base.GetXmlSchema();
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.ColumnCompClusterStatusSerializer.Create();
    }

    #endregion

  }
}
