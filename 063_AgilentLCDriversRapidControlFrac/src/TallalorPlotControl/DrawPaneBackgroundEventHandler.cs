/*
 * Handler signature for drawing a pane background, given the sender and
 * DrawPaneBackgroundEventArgs.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void DrawPaneBackgroundEventHandler(
		object sender, 
		DrawPaneBackgroundEventArgs e);
}
