// Stand-in for the arguments of a double click on a grid cell.
namespace Infragistics.Win.UltraWinGrid
{
    public class DoubleClickCellEventArgs : System.EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
