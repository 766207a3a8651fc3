// Stand-in for the Infragistics enum of what an explorer bar group shows.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle
    {
        Default,
        ControlContainer,
        ListView,
        ExplorerBarWithToolTips,
        OutlookNavigationPaneWindowsVista
    }
}
