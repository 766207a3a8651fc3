// Stand-in for the arguments of a grid row event.
namespace Infragistics.Win.UltraWinGrid
{
    public class RowEventArgs : System.EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }
}
