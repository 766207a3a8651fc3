using System.ComponentModel;
using DevExpress.XtraBars;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Provides a base class for classes that will provide info in a XtraBars info panel.
	/// </summary>
	internal class BarItemInfoProvider : Component
	{
		#region Properties

		/// <summary>
		/// Gets or sets the BarItem on which to display information.
		/// </summary>
		public virtual DevExpress.XtraBars.BarItem BarItem
		{
			// Virtual so a subclass can act when the item is assigned.
			get;
			set;
		}

		/// <summary>
		/// Gets the Bar Item facade for the BarItem.
		/// </summary>
		protected IBarItemFacade BarItemFacade
		{
			// Returns a new facade on each access, wrapping the current BarItem, which may be
			// null.
			get
			{
				return new BarItemFacade( this.BarItem );
			}
		}
		#endregion Properties
	}
}
