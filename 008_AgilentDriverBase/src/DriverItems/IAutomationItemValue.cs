/*
 * The base of every typed automation value; it carries only the item ID.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValue
  {
    string ID { get; }
  }
}
