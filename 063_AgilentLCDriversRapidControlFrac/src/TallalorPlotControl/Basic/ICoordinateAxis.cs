namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// Interface for a axis with transformation between pixel an physical values.
    /// </summary>
    public interface ICoordinateAxis
    {
        /// <summary>
        /// Initializes the axis.
        /// </summary>
        /// <param name="minPhysical">Physical value of the beginning of range.</param>
        /// <param name="maxPhysical">Physical value of the end of range.</param>
        /// <param name="minPixel">Pixel value of the beginning of range.</param>
        /// <param name="maxPixel">Pixel value of the end of range</param>
        /// <param name="isReverseOriented">Indicates whether the axis is in reverse orientation.</param>
        void Initialize(
            double minPhysical, 
            double maxPhysical, 
            int minPixel, 
            int maxPixel, 
            bool isReverseOriented);
        /// <summary>
        /// Initializes the physical part of a axis.
        /// </summary>
        /// <param name="minPhysical">Physical value of the beginning of range.</param>
        /// <param name="maxPhysical">Physical value of the end of range.</param>
        void InitializePhysical(
            double minPhysical, 
            double maxPhysical);
        /// <summary>
        /// Initializes the pixel part of a axis.
        /// </summary>
        /// <param name="minPixel">Pixel value of the beginning of range.</param>
        /// <param name="maxPixel">Pixel value of the end of range</param>
        void InitializePixel(
            int minPixel, 
            int maxPixel);
        /// <summary>
        /// Transforms the pixel value to a physical one.
        /// </summary>
        /// <param name="pixel">The pixel value to convert.</param>
        /// <returns>The corresponding physical value.</returns>
        double ControlToPhysical(
            int pixel);
        /// <summary>
        /// Transfoms the physical value to a pixel one.
        /// </summary>
        /// <param name="physical">The physical value to convert.</param>
        /// <returns>The corresponding pixel value.</returns>
        int PhysicalToControl(
            double physical);
        /// <summary>
        /// Indicates whether the axis is in reserve orientation.
        /// </summary>
        bool IsReverseOriented
        {
            // When true, the minimum physical value lies at the maximum pixel, as for a Y axis on
            // screen where pixel rows grow downward.
            get;
        }
        /// <summary>
        /// Returns the minimum pixel value.
        /// </summary>
        int MinPixel
        {
            get;
        }
        /// <summary>
        /// Returns the maximum pixel value.
        /// </summary>
        int MaxPixel
        {
            get;
        }
        /// <summary>
        /// Returns the minimum physical value.
        /// </summary>
        double MinPhysical
        {
            get;
        }
        /// <summary>
        /// Returns the maximum physical value.
        /// </summary>
        double MaxPhysical
        {
            get;
        }
        /// <summary>
        /// Returns the scale from physical to pixel.
        /// </summary>
        double PhysicalToControlScale
        {
            // For a linear mapping this is the reciprocal of ControlToPhysicalScale, e.g. 0..10
            // physical over 0..500 pixels gives 50 pixels per unit.
            get;
        }
        /// <summary>
        /// Returns the scale from pixel to physical.
        /// </summary>
        double ControlToPhysicalScale
        {
            // For the same example, 0.02 physical units per pixel.
            get;
        }
    }
}
