/*
 * A parameter descriptor saying whether the parameter may be omitted and whether it must be
 * unique.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemParameterDescriptor : IAutomationItemDescriptor
  {
    bool Optional { get; }

    bool Unique { get; }
  }
}
