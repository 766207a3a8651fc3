/*
 * Handler signature for a change of pane dimensions; only the sender is passed.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	public delegate void PaneDimensionChangedEventHandler(
		object sender);
}
