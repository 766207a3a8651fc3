// Stand-in for the Infragistics enum of the drawing of a check editor.
namespace Infragistics.Win
{
    public enum EditCheckStyle
    {
        Default,
        Check,
        Button
    }
}
