/*
 * Builds a default column tag tree and a current tree that takes the default tree as its own
 * default, both from one cluster configuration. The current tree is filled from the defaults and
 * can be reset to them later through SetDefaults.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnTagsBO
  {
    ColumnTags m_tags;
    ColumnTags m_defaultTags;

    public ColumnTagsBO(
      IColumnCompClusterConfig clusterConfig
      )
    {
      InitializeInfrastructure( clusterConfig );
      InitializeCurrentStatus( clusterConfig );
    }
    
    public ColumnTags Tags
    {
      get
      {
        return m_tags;
      }
    }

    public void SetDefaults()
    {
      m_tags.CopyFrom(m_defaultTags);
    }

    protected virtual void InitializeInfrastructure(
      IColumnCompClusterConfig clusterConfig
      )
    {
      m_defaultTags = new ColumnTags(clusterConfig);
      ((BusinessObjectWithUnits)m_defaultTags).SetupUnits();
    }

    protected virtual void InitializeCurrentStatus(
      IColumnCompClusterConfig clusterConfig
      )
    {
      // This needs m_defaultTags, so InitializeInfrastructure must run first, as the constructor
      // ensures.
      m_tags = new ColumnTags(clusterConfig, m_defaultTags);
      SetDefaults();
      ((BusinessObjectWithUnits)m_tags).SetupUnits();
    }

  }
}
