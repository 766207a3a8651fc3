// Stand-in for the Infragistics enum of the fixed row indicator.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FixedRowIndicator
    {
        Default,
        None,
        Button
    }
}
