// Stand-in for the Infragistics enum of whether a combo editor's text can be typed.
namespace Infragistics.Win
{
    public enum DropDownStyle
    {
        Default,
        DropDown,
        DropDownList
    }
}
