// Stand-in for the Infragistics enum of when an editor shows its buttons.
namespace Infragistics.Win
{
    public enum ButtonDisplayStyle
    {
        Always,
        OnMouseEnter,
        OnLeft
    }
}
