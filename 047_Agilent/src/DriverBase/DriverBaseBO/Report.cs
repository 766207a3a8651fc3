/*
 * Report model built from nested sections. A report is a section with a module display name, a
 * module type and text output in a chosen format. Each section has a name, an ID, child sections,
 * parameters and tables; tables hold rows of parameters, and each parameter carries a name, ID,
 * unit and value as strings.
 */
using System.Collections.Generic;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    #region interface IReport

    public interface IReport : IReportSection
    {
        string ModuleDisplayName { get; }
        string ModuleType { get; }

        string Format(ReportFormat format);
    }
    #endregion

    #region interface IReportSection
    public interface IReportSection
    {
        string Name { get; }

        string ID { get; }

        /// <summary>
        /// Sections can nest to any depth through this list.
        /// </summary>
        IEnumerable<IReportSection> Sections { get; }

        IEnumerable<IReportParameter> Parameters { get; }
        
        IEnumerable<IReportTable> Tables { get; }
    }
    #endregion

    #region interface IReportTable
    public interface IReportTable
    {
        string Name { get; }
        
        string ID { get; }

        IEnumerable<IReportRow> Rows { get; }
    }
    #endregion

    #region interface IReportRow
    public interface IReportRow
    {
        IEnumerable<IReportParameter> Parameters { get; }
    }
    #endregion

    #region interface IReportParameter
    public interface IReportParameter
    {
        string Name { get; }

        string ID { get; }

        string Unit { get; }

        string Value { get; }
    }
    #endregion
}
