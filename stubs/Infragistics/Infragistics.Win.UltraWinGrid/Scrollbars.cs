// Stand-in for the Infragistics enum of which scroll bars the grid shows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Scrollbars
    {
        Default,
        None,
        Horizontal,
        Vertical,
        Both,
        Automatic
    }
}
