/*
 * Describes a plate's geometry as a diagnostic part: outer X and Y widths, row and column offsets,
 * distances and shift, a row and column grid, per-well diameter, height, depth and volume, and
 * flags for system, square and wellplate definitions.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPlateDiag : IDiagPart
    {
        string Identifier { get; set; }
        double XWidth { get; set; }
        double YWidth { get; set; }
        double RowOffset { get; set; }
        double ColumnOffset { get; set; }
        double RowDistance { get; set; }
        double ColumnDistance { get; set; }
        double ColumnShift { get; set; }
        int NumRows { get; set; }
        int NumCols { get; set; }
        double Diameter { get; set; }
        double Height { get; set; }
        double Depth { get; set; }
        double Volume { get; set; }
        bool IsSystem { get; set; }
        double YSize { get; set; }
        double BottomSizeFactor { get; set; }
        bool IsSquare { get; set; }
        bool IsWellplate { get; set; }
    }
}
