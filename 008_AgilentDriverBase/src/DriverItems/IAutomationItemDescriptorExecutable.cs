/*
 * An executable item, described by its input and output parameter collections.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptorExecutable : IAutomationItemDescriptor
  {
    IAutomationItemDescriptorCollection InputParameters { get; }

    IAutomationItemDescriptorCollection OutputParameters { get; }
  }
}
