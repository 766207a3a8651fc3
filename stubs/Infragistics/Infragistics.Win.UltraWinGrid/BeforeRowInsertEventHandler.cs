// Stand-in for the Infragistics handler of BeforeRowInsert events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
}
