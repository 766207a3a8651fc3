// Stand-in for the Infragistics enum of whether an ultra combo's text can be typed.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle
    {
        DropDown,
        DropDownList
    }
}
