namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the signed-in user; the bar item is shown only while a user is signed in.
	/// </summary>
	internal class UserInfoProvider : BarItemInfoProvider
	{
		private readonly UserInfo info = new UserInfo();

		public UserInfoProvider()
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
			this.BarItemFacade.Caption = this.info.UserName;
			this.BarItemFacade.Visible = this.info.IsAuthenticated;
		}
	}
}
