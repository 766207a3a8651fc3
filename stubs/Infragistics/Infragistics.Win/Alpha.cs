// Stand-in for the Infragistics enum of whether a colour is drawn transparent.
namespace Infragistics.Win
{
    public enum Alpha
    {
        Default,
        Opaque,
        Transparent
    }
}
