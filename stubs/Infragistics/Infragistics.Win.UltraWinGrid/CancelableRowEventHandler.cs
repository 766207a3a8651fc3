// Stand-in for the Infragistics handler of CancelableRow events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
}
