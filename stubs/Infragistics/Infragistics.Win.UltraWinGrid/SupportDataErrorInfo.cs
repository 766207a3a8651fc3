// Stand-in for the Infragistics enum of which data errors the grid shows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SupportDataErrorInfo
    {
        Default,
        None,
        RowsOnly,
        CellsOnly,
        RowsAndCells
    }
}
