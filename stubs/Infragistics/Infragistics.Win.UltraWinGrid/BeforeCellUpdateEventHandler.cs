// Stand-in for the Infragistics handler of BeforeCellUpdate events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
}
