namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Displays the signed-in user; the bar item is shown only while a user is signed in.
	/// </summary>
	internal class UserInfoProvider : InfoObjectProvider
	{
		private readonly UserInfo info;

		public UserInfoProvider()
			: this( new UserInfo() )
		{
		}

		private UserInfoProvider( UserInfo info )
			: base( info )
		{
			this.info = info;
		}

		protected override void Show()
		{
			this.BarItemFacade.Caption = this.info.UserName;
			this.BarItemFacade.Visible = this.info.IsAuthenticated;
		}
	}
}
