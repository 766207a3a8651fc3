// Stand-in for the Infragistics enum of a three-state boolean that can defer to its owner.
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}
