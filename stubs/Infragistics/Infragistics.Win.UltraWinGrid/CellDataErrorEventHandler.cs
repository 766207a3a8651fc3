// Stand-in for the handler of a grid cell value that the bound item refused.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
}
