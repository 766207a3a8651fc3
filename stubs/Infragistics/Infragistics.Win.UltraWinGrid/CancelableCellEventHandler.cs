// Stand-in for the Infragistics handler of CancelableCell events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
}
