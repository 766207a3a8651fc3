// Stand-in for the Infragistics enum of the lines between rows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowConnectorStyle
    {
        Default,
        None,
        Dotted,
        Solid
    }
}
