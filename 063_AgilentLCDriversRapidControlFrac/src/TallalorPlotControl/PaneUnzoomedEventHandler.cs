/*
 * Handler signature for a pane being unzoomed, given the sender and PaneUnzoomedEventArgs.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void PaneUnzoomedEventHandler(
		object sender, 
		PaneUnzoomedEventArgs e);
}
