// Stand-in for the arguments of a cancelable grid cell event.
namespace Infragistics.Win.UltraWinGrid
{
    public class CancelableCellEventArgs : System.ComponentModel.CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
