/*
 * The internal value of an executable item, carrying its input parameter collection.
 */
namespace Agilent.DriverBase.DriverItems
{
  internal interface IAutomationItemValueExecutable : IAutomationItemValue
  {
    IAutomationItemValueCollection InParams { get; }
  }
}
