// Stand-in for the Infragistics enum of vertical alignment.
namespace Infragistics.Win
{
    public enum VAlign
    {
        Default,
        Top,
        Middle,
        Bottom
    }
}
