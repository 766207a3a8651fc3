// Stand-in for the Infragistics handler of Row events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
