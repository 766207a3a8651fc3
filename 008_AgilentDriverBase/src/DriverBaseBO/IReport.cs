namespace Agilent.DriverBase.DriverBaseBO
{
  public enum ReportFormat { Text, XML, TextFormat = Text, XmlFormat = XML /* the names the sampler driver uses */ }

  public interface IReport : IReportSection
  {
    string ModuleDisplayName { get; }
    string ModuleType { get; }

    /// <summary>
    /// Renders the whole section tree, with nested sections, parameters and tables, as plain text
    /// or XML.
    /// </summary>
    string Format(ReportFormat format);
  }
}
