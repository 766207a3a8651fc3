using System.Drawing;

using Point2D = Agilent.LCDrivers.RapidControl.FractionCollector.Geometry.Point2D;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces
{
	/// <summary>
	/// Defines an object behavior for arbitrary 2D-transformation
	/// </summary>
	public interface IObjectTransformation
	{
		/// <summary>
		/// Transforms X value 
		/// </summary>
		/// <param name="x">Value to transform</param>
		/// <returns>Transformed value</returns>
		double TransformX(double x);
		/// <summary>
		/// Transforms Y value 
		/// </summary>
		/// <param name="y">Value to transform</param>
		/// <returns>Transformed value</returns>
		double TransformY(double y);

		/// <summary>
		/// Transforms a pair (x, y) 
		/// </summary>
		/// <param name="x">X-value to transform</param>
		/// <param name="y">Y-value to transform</param>
		/// <returns>Transformed point</returns>
		Point2D Transform(double x, double y);
		/// <summary>
		/// Transforms a pair (x, y) 
		/// </summary>
		/// <param name="point">Point to transform</param>
		/// <returns>Transformed point</returns>
		Point2D Transform(Point2D point);

		/// <summary>
		/// Transforms X value backward
		/// </summary>
		/// <param name="x">Value to transform</param>
		/// <returns>Transformed value</returns>
		double InverseTransformX(double x);
		/// <summary>
		/// Transforms Y value backward
		/// </summary>
		/// <param name="y">Value to transform</param>
		/// <returns>Transformed value</returns>
		double InverseTransformY(double y);

		/// <summary>
		/// Transforms a pair (x, y) backward
		/// </summary>
		/// <param name="x">X-value to transform</param>
		/// <param name="y">Y-value to transform</param>
		/// <returns>Transformed point</returns>
		Point2D InverseTransform(double x, double y);
		/// <summary>
		/// Transforms a pair (x, y) backward
		/// </summary>
		/// <param name="point">Point to transform</param>
		/// <returns>Transformed point</returns>
		Point2D InverseTransform(Point2D point);
	}
}
