namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// anything under the root of the method tree
  /// </summary>
  public interface IMethodPart : IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
  {
    /// <summary>
    /// Every part under the method tree points back to the same root method.
    /// </summary>
    IMethod Root { get; }

    new IMethodPart Default { get; }
    new IMethodPart LowerLimit { get; }
    new IMethodPart UpperLimit { get; }
  }
}
