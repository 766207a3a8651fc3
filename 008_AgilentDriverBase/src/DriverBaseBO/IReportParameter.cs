/*
 * One named report value, with its ID, unit and text value.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IReportParameter
  {
    string Name { get; }
    string ID { get; }
    string Unit { get; }
    string Value { get; }
  }
}
