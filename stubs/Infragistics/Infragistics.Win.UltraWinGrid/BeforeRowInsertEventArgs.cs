// Stand-in for the arguments before a row is added to a grid.
namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeRowInsertEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeRowInsertEventArgs(UltraGridBand band, UltraGridRow parentRow)
        {
            Band = band;
            ParentRow = parentRow;
        }

        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
    }
}
