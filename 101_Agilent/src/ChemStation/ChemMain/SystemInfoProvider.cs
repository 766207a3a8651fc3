using Agilent.ChemStation.ChemMain.Properties;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the computer and the state of the application; enabled once the application is ready.
	/// </summary>
	internal class SystemInfoProvider : InfoObjectProvider
	{
		private readonly CSInfo info;

		public SystemInfoProvider()
			: this( new CSInfo() )
		{
		}

		private SystemInfoProvider( CSInfo info )
			: base( info )
		{
			this.info = info;
		}

		protected override void Show()
		{
			string state = Resources.ResourceManager.GetString( "ApplicationState" + this.info.State, Resources.Culture );
			this.BarItemFacade.Caption = string.Format( Resources.Culture, Resources.SystemInfoCaption, this.info.SystemName, state );
			this.BarItemFacade.Enabled = this.info.State == ApplicationState.Ready;
		}
	}
}
