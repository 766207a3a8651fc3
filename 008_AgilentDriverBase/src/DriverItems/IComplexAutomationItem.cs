/*
 * An internal item that can report whether its configuration condition holds.
 */
namespace Agilent.DriverBase.DriverItems
{
  internal interface IComplexAutomationItem : IAutomationItem
  {
    bool ConfigConditionFulfilled();
  }
}
