// Stand-in for the arguments of a grid cell event.
namespace Infragistics.Win.UltraWinGrid
{
    public class CellEventArgs : System.EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
