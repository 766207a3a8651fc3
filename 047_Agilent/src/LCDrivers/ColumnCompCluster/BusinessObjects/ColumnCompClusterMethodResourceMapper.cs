using System.Resources;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  /// <summary>
  /// Resource mapper class for resource strings that are transformed for output.
  /// </summary>
  public class ColumnCompClusterMethodResourceMapper : DriverBaseBO.ResourceMapper
  {
    /// <summary>
    /// Adds nothing to the base mapper; it provides a distinct type for the method BO to hold.
    /// </summary>
    public ColumnCompClusterMethodResourceMapper (ResourceManager resourceManager)
      : base(resourceManager)
    {
    }
  }
}
