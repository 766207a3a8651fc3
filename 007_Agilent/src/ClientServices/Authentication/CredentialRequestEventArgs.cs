namespace Agilent.ClientServices.Authentication
{
    using System;

    /// <summary>
    /// This class is an <see cref="System.EventArgs"/> for CredentialRequest.
    /// </summary>
    public class CredentialRequestEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether or not the process was canceled.
        /// </summary>
        public bool Canceled { get; set; }
    }
}
