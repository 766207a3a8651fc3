/*
 * One report table row, given as a sequence of parameters.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IReportRow
  {
    IEnumerable<IReportParameter> Parameters { get; }
  }
}
