// Stand-in for the arguments of a grid row's initialisation.
namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeRowEventArgs : System.EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }
}
