/*
 * Gives pane code one object that supplies a string overlap handler, a coordinate converter, key
 * event arguments and a repaint request.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces
{
	public interface IPaneManager
	{
		IStringOverlapHandler StringOverlapHandler
		{
			get;
		}
		ICoordinateConverter CoordinateConverter
		{
			get;
		}
		KeyEventArgs KeyEventArgs
		{
			get;
		}
		void InvalidatePane();
	}
}
