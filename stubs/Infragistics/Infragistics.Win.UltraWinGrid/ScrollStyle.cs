// Stand-in for the Infragistics enum of how the grid scrolls.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle
    {
        Default,
        Immediate,
        Deferred
    }
}
