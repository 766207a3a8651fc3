// Stand-in for the Infragistics enum of the spin button action.
namespace Infragistics.Win.UltraWinEditors
{
    public enum SpinButtonItem
    {
        NextItem,
        PreviousItem,
        NextPage,
        PreviousPage,
        First,
        Last
    }
}
