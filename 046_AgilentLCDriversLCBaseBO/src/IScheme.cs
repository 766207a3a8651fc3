namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Order in which the locations of a tray are passed through
	/// </summary>
	public enum TraySchemeType
	{
		/// <summary>
		/// Undef is the zero value, so an unset scheme has no order.
		/// </summary>
		Undef,
		LeftRight,
		Meander,
		TopDown
	}

	public interface IScheme
	{
		/// <summary>
		/// Moves row and column in place within maxRows by maxColumns; the bool tells if a next
		/// location existed.
		/// </summary>
		bool IncreaseLocation(ref int row, ref int column, int maxRows, int maxColumns);
		bool DecreaseLocation(ref int row, ref int column, int maxRows, int maxColumns);
		/// <summary>
		/// Ordering of two locations under this scheme, in the usual sign convention.
		/// </summary>
		int CompareLocation(int rowA, int columnA, int rowB, int columnB);
	}
}
