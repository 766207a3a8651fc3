using System.Drawing;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// What an info provider changes on the bar item that shows its information.
	/// </summary>
	interface IBarItemFacade
	{
		bool Enabled { get; set; }

		bool Visible { get; set; }

		string Caption { get; set; }

		Image Glyph { get; set; }

		Image GlyphDisabled { get; set; }
	}
}
