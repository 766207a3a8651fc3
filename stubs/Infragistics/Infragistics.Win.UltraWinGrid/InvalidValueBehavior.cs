// Stand-in for the Infragistics enum of what the grid does with an invalid cell value.
namespace Infragistics.Win.UltraWinGrid
{
    public enum InvalidValueBehavior
    {
        Default,
        RetainValueAndFocus,
        RevertValue,
        RestoreOriginalValue
    }
}
