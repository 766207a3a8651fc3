/*
 * Keeps a list of text rectangles: Overlaps tests a candidate against it, Add appends one and
 * Clear empties it.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces
{
	public interface IStringOverlapHandler
	{
		List<RectangleF> Rectangles
		{
			get;
		}
		bool Overlaps(RectangleF rectangle);
		void Add(RectangleF rectangle);
		void Clear();
	}
}
