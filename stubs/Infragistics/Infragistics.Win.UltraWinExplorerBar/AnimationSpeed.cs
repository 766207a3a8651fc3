// Stand-in for the Infragistics enum of the speed of group expansion.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum AnimationSpeed
    {
        Immediate,
        Normal,
        Medium,
        Fast,
        UltraFast
    }
}
