// Stand-in for the Infragistics enum of whether columns can be moved.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColMoving
    {
        Default,
        NotAllowed,
        WithinBand
    }
}
