// Stand-in for the Infragistics enum of what refreshing grid rows does.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RefreshRow
    {
        RefreshDisplay,
        ReloadData,
        FireInitializeRow
    }
}
