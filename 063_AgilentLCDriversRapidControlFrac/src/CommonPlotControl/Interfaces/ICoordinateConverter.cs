using System.Drawing;

using Point2D = Agilent.LCDrivers.RapidControl.FractionCollector.Geometry.Point2D;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces
{
	/// <summary>
	/// Converts between physical values, pixel positions on the control and positions inside a
	/// pane.
	/// </summary>
	public interface ICoordinateConverter
	{
		/// <summary>
		/// X-index of minimum pixel value
		/// </summary>
		int MinPixelX
		{
			get;
		}
		/// <summary>
		/// X-index of maximum pixel value
		/// </summary>
		int MaxPixelX
		{
			get;
		}

		/// <summary>
		/// Y-index of minimum pixel value
		/// </summary>
		int MinPixelY
		{
			get;
		}
		/// <summary>
		/// Y-index of maximum pixel value
		/// </summary>
		int MaxPixelY
		{
			get;
		}

		/// <summary>
		/// X-index of minimum physical value
		/// </summary>
		double MinPhysicalX
		{
			get;
		}
		/// <summary>
		/// X-index of maximum physical value
		/// </summary>
		double MaxPhysicalX
		{
			get;
		}

		/// <summary>
		/// Y-index of minimum physical value
		/// </summary>
		double MinPhysicalY
		{
			get;
		}
		/// <summary>
		/// Y-index of maximum physical value
		/// </summary>
		double MaxPhysicalY
		{
			get;
		}

		/// <summary>
		/// Converts the physical slope to a slope between pixels
		/// </summary>
		/// <param name="physicalSlope">Slope for physical entities</param>
		/// <returns>Corresponding slope between pixels</returns>
		double PhysicalSlopeToPixelSlope(double physicalSlope);
		/// <summary>
		/// Converts the pixel slope to a physical one
		/// </summary>
		/// <param name="pixelSlope">Pixel slope to convert</param>
		/// <returns>Corresponding slope between physical entities</returns>
		double PixelSlopeToPhysicalSlope(double pixelSlope);

		/// <summary>
		/// Converts a single physical X value to a pixel column on the control.
		/// </summary>
		int PhysicalToControlX(double xPhysical);
		/// <summary>
		/// Converts a single physical Y value to a pixel row on the control.
		/// </summary>
		int PhysicalToControlY(double yPhysical);
		
		/// <summary>
		/// Converts a point from physical to pixel values
		/// </summary>
		/// <param name="point">Point in physical coordinates</param>
		/// <returns>Converted point in pixel values</returns>
		Point PhysicalToControl(Point2D point);
		/// <summary>
		/// Converts a point from physical to pixel values
		/// </summary>
		/// <param name="xPhysical">X-value in physical coordinates</param>
		/// <param name="yPhysical">Y-value in physical coordinates</param>
		/// <returns>Converted point in pixel values</returns>
		Point PhysicalToControl(double xPhysical, double yPhysical);
		/// <summary>
		/// Converts a point from pixel to physical values
		/// </summary>
		/// <param name="pixel">Point to to convert</param>
		/// <returns>Converted point</returns>
		Point2D ControlToPhysical(Point pixel);
		/// <summary>
		/// Converts a point from pixel to physical values
		/// </summary>
		/// <param name="xPixel">Pixel X coordinate to convert</param>
		/// <param name="yPixel">Pixel Y coordinate to convert</param>
		/// <returns>Converted point</returns>
		Point2D ControlToPhysical(int xPixel, int yPixel);

		/// <summary>
		/// Pixel to physical X coordinate
		/// </summary>
		/// <param name="xPixel">Pixel X coordinate to convert</param>
		/// <returns>Converted X coordinate</returns>
		double ControlToPhysicalX(int xPixel);
		/// <summary>
		/// Pixel to physical Y coordinate
		/// </summary>
		/// <param name="yPixel">Pixel Y coordinate to convert</param>
		/// <returns>Converted Y coordinate</returns>
		double ControlToPhysicalY(int yPixel);

		/// <summary>
		/// Converts a point from control to pane coordinates
		/// </summary>
		/// <param name="controlPoint">Point in control coordinates</param>
		/// <returns>Point in Pane coordinates</returns>
		Point ControlToPane(Point controlPoint);

		/// <summary>
		/// Converts a point from pane to control coordinates
		/// </summary>
		/// <param name="panePoint">Point in pane coordinates</param>
		/// <returns>Point in control coordinates</returns>
		Point PaneToControl(Point panePoint);
	}
}
