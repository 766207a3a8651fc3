// Stand-in for the arguments after a grid's selection changed.
namespace Infragistics.Win.UltraWinGrid
{
    public class AfterSelectChangeEventArgs : System.EventArgs
    {
        public AfterSelectChangeEventArgs(System.Type type)
        {
            Type = type;
        }

        public System.Type Type { get; private set; }
    }
}
