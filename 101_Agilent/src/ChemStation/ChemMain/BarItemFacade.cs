using System.Drawing;
using DevExpress.XtraBars;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Provides a facade for manipulating a BarItem object.
	/// </summary>
	class BarItemFacade : IBarItemFacade
	{
		#region Fields
		/// <summary>
		/// The DevExpress XtraBars BarItem that is being facaded.
		/// </summary>
		private BarItem item;
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the BarItemFacade class.
		/// </summary>
		/// <param name="item">
		/// The DevExpress XtraBars BarItem to facade.
		/// </param>
		public BarItemFacade ( BarItem item )
		{
			// A null item is accepted. Every getter then returns false, null or an empty string,
			// and every setter does nothing.
			this.item = item;
		}

		#endregion Constructor

		#region IBarItemFacade Members

		/// <summary>
		/// Gets or sets a value indicating whether the Bar Item is enbaled.
		/// </summary>
		public bool Enabled
		{
			get
			{
				bool enabled = false;

				if ( this.item != null )
				{
					enabled = this.item.Enabled;
				}

				return enabled;
			}
			set
			{
				if ( this.item != null )
				{
					this.item.Enabled = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the bar item is visible.
		/// </summary>
		public bool Visible
		{
			get
			{
				bool visible = false;

				if ( this.item != null )
				{
					// Only Always counts as visible; OnlyInCustomizing and OnlyInRuntime read as
					// false.
					visible = this.item.Visibility == BarItemVisibility.Always;
				}

				return visible;
			}
			set
			{
				if ( this.item != null )
				{
					if ( value )
					{
						this.item.Visibility = BarItemVisibility.Always;
					}
					else
					{
						// Hiding always sets Never, so a later show sets Always and does not
						// restore an earlier visibility mode.
						this.item.Visibility = BarItemVisibility.Never;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the caption of the Bar Item.
		/// </summary>
		public string Caption
		{
			get 
			{ 
				string caption = string.Empty;

				// The three checks are independent. For a null item, or an item of any other type,
				// the caption is empty.
				if ( this.item is BarEditItem)
				{
					// An EditValue that is not a string gives a null caption.
					caption = ( ( BarEditItem )this.item ).EditValue as string;
				}

				if ( this.item is BarStaticItem )
				{
					caption = ( ( BarStaticItem )this.item ).Caption;
				}

				if ( this.item is BarButtonItem )
				{
					caption = ( ( BarButtonItem )this.item ).Caption;
				}

				return caption; 
			}
			set 
			{
				// For a null item or an item of any other type, the value is dropped.
				if ( this.item is BarEditItem )
				{
					( ( BarEditItem )this.item ).EditValue = value;
				}
				
				if ( this.item is BarStaticItem )
				{
					( ( BarStaticItem )this.item ).Caption = value;
				}

				if ( this.item is BarButtonItem )
				{
					( ( BarButtonItem )this.item ).Caption = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the glyph of the bar item.
		/// </summary>
		public Image Glyph
		{
			get 
			{
				Image image = null;

				if ( this.item != null )
				{
					image = this.item.Glyph;
				}

				return image;
			}
			set 
			{
				if ( this.item != null )
				{
					this.item.Glyph = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the disbled glyph of the bar item.
		/// </summary>
		public Image GlyphDisabled
		{
			get 
			{
				Image image = null;

				if ( this.item != null )
				{
					image = this.item.GlyphDisabled;
				}

				return image;
			}
			set 
			{
				if ( this.item != null )
				{
					this.item.GlyphDisabled = value;
				}
			}
		}

		#endregion
	}
}
