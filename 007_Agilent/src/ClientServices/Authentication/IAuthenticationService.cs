namespace Agilent.ClientServices.Authentication
{
    using System;

    /// <summary>
    /// Authenticates the current user to the remote services and tells who is authenticated.
    /// </summary>
    public interface IAuthenticationService
    {
        /// <summary>
        /// Raised after each change of the authentication, whether it succeeded or not.
        /// </summary>
        event EventHandler<EventArgs> AuthenticationChanged;

        /// <summary>
        /// Raised when a client has to ask the user for credentials.
        /// </summary>
        event EventHandler<CredentialRequestEventArgs> CredentialRequest;

        string ServiceName { get; }

        bool IsAuthenticated { get; }

        IAuthenticationInfo AuthenticationInfo { get; }

        /// <summary>
        /// The credentials of the current authentication; setting them authenticates with them.
        /// </summary>
        IAuthenticationCredential Credentials { get; set; }

        /// <summary>
        /// Authenticates through the credential request; false when it was canceled or failed.
        /// </summary>
        bool Authenticate();

        void Authenticate(string hostUrl, string tenantKey, string loginId);

        void Authenticate(string hostUrl, string tenantKey, string userName, string password);

        void Unauthenticate();
    }
}
