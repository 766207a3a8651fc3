/*
 * An automation value with a settable double, identified by the inherited ID.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValueDouble : IAutomationItemValue
  {
    double Value { get; set; }
  }
}
