/*
 * Describes a selection buffer with its own Graphics surface, a neutral color, pixel bounds and a
 * current X and Y, which callers query for hits.
 */
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces
{
	public interface ISelectionBuffer
	{
		Color NeutralColor
		{
			get;
		}

		Graphics SelectionGraphics
		{
			get;
		}

		int XMin
		{
			get;
		}
		int XMax
		{
			get;
		}
		int YMin
		{
			get;
		}
		int YMax
		{
			get;
		}

		int X
		{
			get;
		}
		int Y
		{
			get;
		}

		void Clear();
		/// <summary>
		/// The parameterless ContainsHit sits beside the point test and the single-axis tests,
		/// which check one pixel column or row.
		/// </summary>
		bool ContainsHit();
		bool ContainsHit(Point point);
		bool ContainsHitX(int xPixel);
		bool ContainsHitY(int yPixel);
	}

}
