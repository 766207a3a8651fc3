/*
 * An automation value with a settable string, identified by the inherited ID.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValueString : IAutomationItemValue
  {
    string Value { get; set; }
  }
}
