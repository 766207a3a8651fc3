/*
 * Records which business objects a validation pass should exclude, and answers whether a given
 * object is marked.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IValidationContext
  {
    void MarkForExclusion(IBusinessObject obj);
    bool IsMarkedForExclusion(IBusinessObject obj);
  }
}
