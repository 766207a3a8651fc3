// Stand-in for the Infragistics enum of the gradient of an appearance's background.
namespace Infragistics.Win
{
    public enum GradientStyle
    {
        Default,
        None,
        Vertical,
        Horizontal,
        Elliptical,
        ForwardDiagonal,
        VerticalBump,
        HorizontalBump
    }
}
