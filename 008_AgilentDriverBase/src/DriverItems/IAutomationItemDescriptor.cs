/*
 * The ID, name, units and access mode of an item, plus a factory for its default value.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptor
  {
    string ID { get; }

    string Name { get; }

    string Units { get; }

    DriverItemAccessModeEnum AccessMode { get; }

    IAutomationItemValue CreateDefaultValue();
  }
}
