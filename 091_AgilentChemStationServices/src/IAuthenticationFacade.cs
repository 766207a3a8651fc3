namespace Agilent.ChemStation.Services
{
	using System;

	/// <summary>
	/// The sign-in operations of the application: start-up login, login, change user, logout,
	/// session lock and who is signed in.
	/// </summary>
	public interface IAuthenticationFacade
	{
		/// <summary>
		/// Raised when sign-in at start-up failed in a way that ends the application.
		/// </summary>
		event EventHandler<EventArgs> ShutdownRequest;

		bool MustAuthenticate { get; }

		void Startup();

		bool Login();

		bool ChangeUser();

		void Logout(bool confirm);

		void LockSession(bool privately);

		string WhoAmI();
	}
}
