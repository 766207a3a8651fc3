/*
 * Any node of a status tree, giving its root and a typed Default.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IStatusPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
  {
    new IStatusPart Default { get; }
    IStatus Root { get; }
  }
}
