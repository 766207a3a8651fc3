// Stand-in for the arguments of a grid's layout initialisation.
namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeLayoutEventArgs : System.EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }
}
