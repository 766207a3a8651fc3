// Stand-in for the Infragistics enum of row summaries.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowRowSummaries
    {
        Default,
        False,
        True
    }
}
