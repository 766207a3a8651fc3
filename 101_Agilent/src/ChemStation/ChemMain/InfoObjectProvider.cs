using System.ComponentModel;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Shows an info object on the bar item, when the item is assigned and whenever the info changes.
	/// </summary>
	internal abstract class InfoObjectProvider : BarItemInfoProvider
	{
		protected InfoObjectProvider( INotifyPropertyChanged info )
		{
			info.PropertyChanged += ( sender, e ) => this.Show();
		}

		public override DevExpress.XtraBars.BarItem BarItem
		{
			get
			{
				return base.BarItem;
			}
			set
			{
				base.BarItem = value;
				this.Show();
			}
		}

		/// <summary>
		/// Puts the info onto the bar item.
		/// </summary>
		protected abstract void Show();
	}
}
