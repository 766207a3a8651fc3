// Stand-in for the Infragistics enum of the image of a tool tip.
namespace Infragistics.Win
{
    public enum ToolTipImage
    {
        Default,
        None
    }
}
