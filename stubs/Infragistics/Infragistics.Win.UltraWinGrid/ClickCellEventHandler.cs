// Stand-in for the Infragistics handler of ClickCell events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
}
