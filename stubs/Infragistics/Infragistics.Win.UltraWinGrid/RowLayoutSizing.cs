// Stand-in for the Infragistics enum of how row layout cells are sized.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowLayoutSizing
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
