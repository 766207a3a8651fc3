// Stand-in for the Infragistics enum of the auto completion of a combo editor.
namespace Infragistics.Win
{
    public enum AutoCompleteMode
    {
        Default,
        None
    }
}
