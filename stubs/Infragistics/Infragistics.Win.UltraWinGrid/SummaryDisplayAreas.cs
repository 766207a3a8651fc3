// Stand-in for the Infragistics enum of where summaries are shown.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SummaryDisplayAreas
    {
        Default,
        None
    }
}
