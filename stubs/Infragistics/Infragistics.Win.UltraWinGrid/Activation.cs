// Stand-in for the Infragistics enum of whether a grid cell can be activated and edited.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit,
        ActivateOnly,
        NoEdit,
        Disabled
    }
}
