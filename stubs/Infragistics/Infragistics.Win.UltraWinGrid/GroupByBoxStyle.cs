// Stand-in for the Infragistics enum of the style of the group-by box.
namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByBoxStyle
    {
        Default,
        Full,
        Compact
    }
}
