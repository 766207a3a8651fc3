// Stand-in for the Infragistics relation of a visible grid column to another.
namespace Infragistics.Win.UltraWinGrid
{
    public enum VisibleRelation
    {
        First,
        Last,
        Next,
        Previous
    }
}
