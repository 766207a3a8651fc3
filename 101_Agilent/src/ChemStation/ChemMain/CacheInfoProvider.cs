namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Holds the bar item of the offline command cache; a click on it shows the cached commands.
	/// </summary>
	internal class CacheInfoProvider : BarItemInfoProvider
	{
	}
}
