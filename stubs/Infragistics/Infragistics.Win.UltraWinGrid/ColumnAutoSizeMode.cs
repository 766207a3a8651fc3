// Stand-in for the Infragistics enum of how a column sizes itself.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnAutoSizeMode
    {
        Default,
        None,
        VisibleRows,
        AllRowsInBand
    }
}
