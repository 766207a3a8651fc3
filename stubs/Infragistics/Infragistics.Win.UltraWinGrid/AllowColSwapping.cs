// Stand-in for the Infragistics enum of whether columns can be swapped.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColSwapping
    {
        Default,
        NotAllowed,
        WithinBand
    }
}
