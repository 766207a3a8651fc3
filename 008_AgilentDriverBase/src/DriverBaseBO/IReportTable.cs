/*
 * A named and identified report table made of a sequence of rows.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IReportTable
  {
    string Name { get; }
    string ID { get; }
    IEnumerable<IReportRow> Rows { get; }
  }
}
