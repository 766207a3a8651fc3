// Stand-in for the Infragistics enum of the editor style of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnStyle
    {
        Default,
        Edit,
        EditButton,
        DropDown,
        DropDownList,
        DropDownValidate,
        DoublePositive,
        DoubleNonNegativeWithSpin,
        DoubleNonNegativeWithInputMask,
        IntegerNonNegative
    }
}
