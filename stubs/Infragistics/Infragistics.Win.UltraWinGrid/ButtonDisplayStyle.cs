// Stand-in for the Infragistics enum of when a grid cell shows its button.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ButtonDisplayStyle
    {
        Default,
        Always,
        OnCellActivate,
        OnMouseEnter
    }
}
