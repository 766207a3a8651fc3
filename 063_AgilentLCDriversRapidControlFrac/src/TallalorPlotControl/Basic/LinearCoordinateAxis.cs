namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// A linear mapping between physical values and pixels; a reverse oriented axis (Y on
    /// screen) puts the minimum physical value at the maximum pixel.
    /// </summary>
    public class LinearCoordinateAxis : BaseCoordinateAxis, ICoordinateAxis
    {
        internal LinearCoordinateAxis(double minPhysical, double maxPhysical, int minPixel, int maxPixel, bool isReverseOriented)
            : base(minPhysical, maxPhysical, minPixel, maxPixel, isReverseOriented)
        {
        }

        protected override void Update()
        {
            double physical = MaxPhysical - MinPhysical;
            double pixel = MaxPixel - MinPixel;
            PhysicalToControlScale = physical != 0 ? pixel / physical : 0;
            ControlToPhysicalScale = pixel != 0 ? physical / pixel : 0;
        }

        public double ControlToPhysical(int pixel)
        {
            return IsReverseOriented
                ? MinPhysical + (MaxPixel - pixel) * ControlToPhysicalScale
                : MinPhysical + (pixel - MinPixel) * ControlToPhysicalScale;
        }

        public int PhysicalToControl(double physical)
        {
            double offset = (physical - MinPhysical) * PhysicalToControlScale;
            return (int)System.Math.Round(IsReverseOriented ? MaxPixel - offset : MinPixel + offset);
        }
    }
}
