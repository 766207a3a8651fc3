/*
 * An automation value with a settable bool, identified by the inherited ID.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValueBool : IAutomationItemValue
  {
    bool Value { get; set; }
  }
}
