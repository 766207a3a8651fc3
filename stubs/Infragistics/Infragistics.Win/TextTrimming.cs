// Stand-in for the Infragistics enum of how text that does not fit is cut.
namespace Infragistics.Win
{
    public enum TextTrimming
    {
        Default,
        None,
        EllipsisCharacter
    }
}
