using System.Resources;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Selects the row template for an actual in the actuals table.
    /// </summary>
    public enum ActualRowTemplateSelectorEnum{Default,NoUnitColumn,AdditionalLine,
        // The row template of the refractive index detector's polarity (035).
        Polarity} 
    /// <summary>
    /// Column headers of the actuals table, with a flag that decides whether the header row is
    /// shown.
    /// </summary>
    public interface IActualHeader
    {
        bool DisplayHeaderRow { get; }
        string NameColumnHeader { get; }
        string ValueColumnHeader { get; }
        string UnitColumnHeader { get; }
    }
}
