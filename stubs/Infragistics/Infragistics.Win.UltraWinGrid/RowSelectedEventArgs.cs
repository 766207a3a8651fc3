// Stand-in for the arguments after a row of a grid combo was selected.
namespace Infragistics.Win.UltraWinGrid
{
    public class RowSelectedEventArgs : System.EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }
}
