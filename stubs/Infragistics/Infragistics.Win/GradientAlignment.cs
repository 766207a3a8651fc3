// Stand-in for the Infragistics enum of the area a gradient is drawn over.
namespace Infragistics.Win
{
    public enum GradientAlignment
    {
        Default,
        Element
    }
}
