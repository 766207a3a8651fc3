// Stand-in for the Infragistics enum of horizontal alignment.
namespace Infragistics.Win
{
    public enum HAlign
    {
        Default,
        Left,
        Center,
        Right
    }
}
