/*
 * Names seven color map choices; the members carry default numbering starting at zero.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
	public enum ColorMapType
	{
		HSV,
		BlueRed,
		Red,
		BlueGreenRed,
		WhiteBlueGreenRed,
		WhiteBlue,
		WhiteBlack
	}
}
