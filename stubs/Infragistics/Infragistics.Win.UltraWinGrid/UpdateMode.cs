// Stand-in for the Infragistics enum of when cell edits are written to the data source.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode
    {
        OnRowChange,
        OnRowChangeOrLostFocus,
        OnCellChange,
        OnCellChangeOrLostFocus,
        OnUpdate
    }
}
