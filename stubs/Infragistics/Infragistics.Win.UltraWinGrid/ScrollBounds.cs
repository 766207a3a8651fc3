// Stand-in for the Infragistics enum of how far the grid scrolls.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollBounds
    {
        ScrollToLastItem,
        ScrollToFill
    }
}
