namespace Agilent.DriverBase.DriverItems
{
  /// <summary>
  /// Descriptor of a yes/no automation item: no limits, choices or units.
  /// </summary>
  public interface IAutomationItemDescriptorBool : IAutomationItemDescriptor
  {
  }
}
