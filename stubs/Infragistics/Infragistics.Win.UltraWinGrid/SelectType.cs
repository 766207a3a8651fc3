// Stand-in for the Infragistics enum of how cells, rows or columns are selected.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType
    {
        Default,
        None,
        Single,
        Extended
    }
}
