// Stand-in for the Infragistics handler of RowSelected events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
