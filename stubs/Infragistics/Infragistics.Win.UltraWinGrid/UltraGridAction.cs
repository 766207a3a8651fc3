// Stand-in for the Infragistics enum of a keyboard action of the grid.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
    {
        NextCell,
        PrevCell,
        AboveCell,
        BelowCell,
        EnterEditMode,
        ExitEditMode,
        CommitAndExitEditMode,
        CommitRow
    }
}
