/*
 * An automation value with a settable int, identified by the inherited ID.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValueInt : IAutomationItemValue
  {
    int Value { get; set; }
  }
}
