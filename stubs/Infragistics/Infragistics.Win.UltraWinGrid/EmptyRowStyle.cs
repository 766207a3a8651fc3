// Stand-in for the Infragistics enum of the drawing of empty rows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum EmptyRowStyle
    {
        ExtendFirstCell,
        ExtendRowSelector,
        HideRowSelector
    }
}
