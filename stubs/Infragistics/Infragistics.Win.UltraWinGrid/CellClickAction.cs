// Stand-in for the Infragistics enum of what a click on a cell does.
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction
    {
        Default,
        Edit,
        EditAndSelectText,
        RowSelect,
        CellSelect
    }
}
