// Stand-in for the Infragistics enum of what a click on a column header does.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default,
        Select,
        SortSingle,
        SortMulti
    }
}
