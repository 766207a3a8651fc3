/*
 * Handler signature for a change of the first visible column; only the sender is passed.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void FirstVisibleColumnChangedEventHandler(
		object sender);
}
