// Stand-in for the Infragistics handler of DoubleClickCell events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
}
