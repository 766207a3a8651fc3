/*
 * Names four scaling choices, None, All, Each and Custom, numbered from zero.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Util
{
	public enum ScaleMode
	{
		None,
		All,
		Each,
		Custom
	}
}
