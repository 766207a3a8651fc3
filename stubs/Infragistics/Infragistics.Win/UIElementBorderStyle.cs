// Stand-in for the Infragistics enum of the border style of a control element.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Dotted,
        Inset,
        Rounded1,
        Rounded4
    }
}
