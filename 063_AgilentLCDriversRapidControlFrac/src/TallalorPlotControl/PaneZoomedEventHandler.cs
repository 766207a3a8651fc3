/*
 * Handler signature for a pane being zoomed, given the sender and PaneZoomedEventArgs.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void PaneZoomedEventHandler(
		object sender, 
		PaneZoomedEventArgs e);
}
