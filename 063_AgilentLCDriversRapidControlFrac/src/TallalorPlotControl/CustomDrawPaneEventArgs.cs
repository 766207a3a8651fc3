/*
 * Handler signature for custom pane drawing, given the sender and CustomDrawPaneEventArgs.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void CustomDrawPaneEventHandler(
		object sender, 
		CustomDrawPaneEventArgs e);
}
