/*
 * Holds the current ColumnTags for a cluster configuration next to a separate set of defaults. The
 * constructor builds the defaults first and then builds the current tags from them. SetDefaults
 * copies the defaults back into the current tags at any time.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnTagsBO
  {
    private ColumnTags m_tags;
    private ColumnTags m_defaultTags;

    protected virtual void InitializeInfrastructure(IColumnCompClusterConfig clusterConfig) {
      m_defaultTags = new ColumnTags(clusterConfig);
      m_defaultTags.SetupUnits();
    }

    protected virtual void InitializeCurrentStatus(IColumnCompClusterConfig clusterConfig) {
      // The current tags depend on m_defaultTags, so InitializeInfrastructure must run before this
      // method, as the constructor ensures.
      m_tags = new ColumnTags(clusterConfig, m_defaultTags);
      SetDefaults();
      m_tags.SetupUnits();
    }
    
    public ColumnTagsBO(IColumnCompClusterConfig clusterConfig) {
      InitializeInfrastructure(clusterConfig);
      InitializeCurrentStatus(clusterConfig);      
    }

    public ColumnTags Tags {
      get { return m_tags; }
    }

    public void SetDefaults()
    {
      m_tags.CopyFrom(m_defaultTags);
    }
  }
}
