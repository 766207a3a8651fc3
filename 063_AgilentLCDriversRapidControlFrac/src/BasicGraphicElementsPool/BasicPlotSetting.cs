namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
	/// <summary>
	/// Describes a vertical alignment relative to another object.
	/// </summary>
	public enum VerticalAlignment
	{
		Top,
		Center,
		Bottom
	}
	/// <summary>
	/// Describes a horizontal alignment relative to another object
	/// </summary>
	public enum HorizontalAlignment
	{
		Left,
		Center,
		Right
	}

	
}
