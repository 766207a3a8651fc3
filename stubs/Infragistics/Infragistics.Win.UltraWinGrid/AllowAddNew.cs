// Stand-in for the Infragistics enum of whether rows can be added in the grid.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default,
        No,
        Yes
    }
}
