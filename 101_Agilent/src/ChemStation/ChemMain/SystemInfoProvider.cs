using Agilent.ChemStation.ChemMain.Properties;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the computer and the state of the application; enabled once the application is ready.
	/// </summary>
	internal class SystemInfoProvider : BarItemInfoProvider
	{
		private readonly CSInfo info = new CSInfo();

		public SystemInfoProvider()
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
			string state = Resources.ResourceManager.GetString( "ApplicationState" + this.info.State, Resources.Culture );
			this.BarItemFacade.Caption = string.Format( Resources.Culture, Resources.SystemInfoCaption, this.info.SystemName, state );
			this.BarItemFacade.Enabled = this.info.State == ApplicationState.Ready;
		}
	}
}
