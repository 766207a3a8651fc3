namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// How the needle is placed relative to a collection location.
	/// </summary>
	public enum NeedleMovementEnum
	{
		/// <summary>
		/// Property: Into_Location
		/// </summary>
		Into_Location,
		/// <summary>
		/// Property: Above_Location
		/// </summary>
		Above_Location,
		/// <summary>
		/// Property: Contact_Control
		/// </summary>
		Contact_Control,
		// Names the module access uses.
		ABOVELOCATION = Above_Location, CONTACTCONTROL = Contact_Control, VIALSCAPPED = Into_Location
	}
}
