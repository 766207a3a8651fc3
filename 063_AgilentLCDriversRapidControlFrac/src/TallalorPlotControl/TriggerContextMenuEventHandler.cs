/*
 * Handler signature for triggering a context menu, given the sender and
 * TriggerContextMenuEventArgs.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void TriggerContextMenuEventHandler(
		object sender,
		TriggerContextMenuEventArgs e);
}
