// Stand-in for the Infragistics enum of the sort order of a column.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator
    {
        Default,
        None,
        Ascending,
        Descending,
        Disabled
    }
}
