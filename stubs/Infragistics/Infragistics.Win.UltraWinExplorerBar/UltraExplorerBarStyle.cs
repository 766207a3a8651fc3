// Stand-in for the Infragistics enum of the style of the explorer bar.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle
    {
        ExplorerBar,
        Listbar,
        NavigationPane
    }
}
