/*
 * Handler signature for a change of the first visible row; only the sender is passed.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void FirstVisibleRowChangedEventHandler(
		object sender);
}
