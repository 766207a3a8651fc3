// Stand-in for the Infragistics enum of the drawing style of headers.
namespace Infragistics.Win
{
    public enum HeaderStyle
    {
        Default,
        Windows,
        WindowsXPCommand,
        WindowsVista
    }
}
