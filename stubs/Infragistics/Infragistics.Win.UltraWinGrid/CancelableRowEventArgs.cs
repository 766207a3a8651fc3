// Stand-in for the arguments of a cancelable grid row event.
namespace Infragistics.Win.UltraWinGrid
{
    public class CancelableRowEventArgs : System.ComponentModel.CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }
}
