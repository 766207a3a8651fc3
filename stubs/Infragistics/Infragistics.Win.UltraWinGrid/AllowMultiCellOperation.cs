// Stand-in for the Infragistics enum of multi-cell copy and paste.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowMultiCellOperation
    {
        Default,
        None
    }
}
