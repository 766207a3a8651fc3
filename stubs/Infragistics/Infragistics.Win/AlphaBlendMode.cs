// Stand-in for the Infragistics enum of how transparent colours are blended.
namespace Infragistics.Win
{
    public enum AlphaBlendMode
    {
        Default,
        Optimized
    }
}
