namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Encapsulade one entry of a location context menu. The id is handed back 
	/// if the menu entry via the context menu entry is clicked.
	/// </summary>
	public interface ILocationContextMenuEntry
	{
		/// <summary>
		/// The ID is handed back if the menu entry via the context menu entry is clicked.
		/// </summary>
		string ID
		{
			// Only getters: entries are fixed once created and the ID is what comes back on a
			// click.
			get;
		}

		/// <summary>
		/// The text of the context menu entry.
		/// </summary>
		string Text
		{
			get;
		}

		/// <summary>
		/// The description of the context menu entry.
		/// </summary>
		string Description
		{
			get;
		}
	}
}
