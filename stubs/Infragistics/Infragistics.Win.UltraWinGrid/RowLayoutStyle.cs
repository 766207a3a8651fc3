// Stand-in for the Infragistics enum of the layout of a band's rows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowLayoutStyle
    {
        None,
        ColumnLayout,
        GroupLayout
    }
}
