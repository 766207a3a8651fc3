/*
 * Handler signature for a change in the selected panes; only the sender is passed.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void SelectedPanesChangedEventHandler(
		object sender);
}
