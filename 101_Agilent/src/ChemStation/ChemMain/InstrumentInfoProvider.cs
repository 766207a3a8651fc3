namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the instrument's name; the bar item is enabled while the instrument is online and connected.
	/// </summary>
	internal class InstrumentInfoProvider : InfoObjectProvider
	{
		private readonly InstrumentInfo info;

		public InstrumentInfoProvider()
			: this( new InstrumentInfo() )
		{
		}

		private InstrumentInfoProvider( InstrumentInfo info )
			: base( info )
		{
			this.info = info;
		}

		protected override void Show()
		{
			this.BarItemFacade.Caption = this.info.Name;
			this.BarItemFacade.Enabled = this.info.Enabled && this.info.IsConnected;
		}
	}
}
