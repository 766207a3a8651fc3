// Stand-in for the Infragistics enum of how an empty cell is stored.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Nullable
    {
        Automatic,
        Null,
        Nothing,
        EmptyString,
        Disallow
    }
}
