// Stand-in for the Infragistics enum of how rows are sized.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizing
    {
        Default,
        Fixed,
        Free
    }
}
