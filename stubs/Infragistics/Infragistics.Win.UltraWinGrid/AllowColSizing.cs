// Stand-in for the Infragistics enum of whether columns can be sized.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSizing
    {
        Default,
        None,
        Free
    }
}
