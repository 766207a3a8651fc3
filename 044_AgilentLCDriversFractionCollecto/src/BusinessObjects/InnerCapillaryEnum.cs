namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// InnerCapillary enum.
	/// </summary>
	public enum InnerCapillaryEnum
	{
		/// <summary>
		/// Property: ItemNo
		/// </summary>
		ItemNo,
		/// <summary>
		/// Property value: 0_15_MM
		/// </summary>
		Item0_15_MM,
		/// <summary>
		/// Property value: 0_25_MM
		/// </summary>
		Item0_25_MM,
		/// <summary>
		/// Property value: 0_8_MM
		/// </summary>
		Item0_8_MM,
		// Names the module access uses for the firmware inner diameters.
		None = ItemNo, Unused = ItemNo, _150um_i_d = Item0_15_MM, _250um_i_d = Item0_25_MM, _8mmi_d = Item0_8_MM
	}
}
