// Stand-in for the arguments before a grid cell's value is written.
namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeCellUpdateEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue)
        {
            Cell = cell;
            NewValue = newValue;
        }

        public UltraGridCell Cell { get; private set; }
        public object NewValue { get; private set; }
    }
}
