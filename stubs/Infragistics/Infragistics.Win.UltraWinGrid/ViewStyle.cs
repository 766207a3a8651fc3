// Stand-in for the Infragistics enum of single or multi band view.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyle
    {
        SingleBand,
        MultiBand
    }
}
