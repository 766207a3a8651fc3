namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the instrument's name; the bar item is enabled while the instrument is online and connected.
	/// </summary>
	internal class InstrumentInfoProvider : BarItemInfoProvider
	{
		private readonly InstrumentInfo info = new InstrumentInfo();

		public InstrumentInfoProvider()
		{
			this.info.PropertyChanged += ( sender, e ) => this.Show();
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

		private void Show()
		{
			this.BarItemFacade.Caption = this.info.Name;
			this.BarItemFacade.Enabled = this.info.Enabled && this.info.IsConnected;
		}
	}
}
