/*
 * An internal executable item that also reports whether its configuration condition holds.
 */
namespace Agilent.DriverBase.DriverItems
{
  internal interface IExecutableAutomationItem : IAutomationItem, IAutomationItemDescriptorExecutable
  {
    bool ConfigConditionFulfilled();
  }
}
