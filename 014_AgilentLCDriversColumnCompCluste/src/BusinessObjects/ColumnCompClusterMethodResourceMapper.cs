/*
 * Adds nothing to the base resource mapper; it only passes the given resource manager through to
 * the base constructor.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnCompClusterMethodResourceMapper : ResourceMapper
  {
    public ColumnCompClusterMethodResourceMapper(ResourceManager resourceManager)
      : base(resourceManager)
    {
    }
  }
}
