// Stand-in for the Infragistics enum of which rows size a column.
namespace Infragistics.Win.UltraWinGrid
{
    public enum PerformAutoSizeType
    {
        None,
        VisibleRows,
        AllRowsInBand
    }
}
