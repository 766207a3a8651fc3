/*
 * A node of the report tree: a named section holding child sections, parameters and tables.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IReportSection
  {
    string Name { get; }
    string ID { get; }
    IEnumerable<IReportSection> Sections { get; }
    IEnumerable<IReportParameter> Parameters { get; }
    IEnumerable<IReportTable> Tables { get; }
  }
}
