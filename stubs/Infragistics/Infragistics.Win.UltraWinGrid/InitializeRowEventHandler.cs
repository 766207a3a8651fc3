// Stand-in for the Infragistics handler of InitializeRow events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
}
