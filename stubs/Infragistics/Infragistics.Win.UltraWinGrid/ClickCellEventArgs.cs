// Stand-in for the arguments of a click on a grid cell.
namespace Infragistics.Win.UltraWinGrid
{
    public class ClickCellEventArgs : System.EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
