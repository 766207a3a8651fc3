// Stand-in for the Infragistics enum of the band layout of the grid.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand
    {
        Vertical,
        Horizontal,
        OutlookGroupBy
    }
}
