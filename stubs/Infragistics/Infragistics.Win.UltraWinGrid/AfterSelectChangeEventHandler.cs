// Stand-in for the Infragistics handler of AfterSelectChange events.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
}
