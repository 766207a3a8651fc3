// Stand-in for the Infragistics handler of Cell events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);
}
