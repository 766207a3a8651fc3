namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using System;
    using Agilent.ClientServices.Authentication;
    using Agilent.OpenLab.SharedServices;
    using System.Diagnostics;
    using Agilent.Diagnostics;

    #endregion

    /// <summary>
    /// Models a Shared Services connection credential.
    /// </summary>
    public sealed class OlssAuthenticationCredential : IAuthenticationCredential, IDisposable
    {
        #region ctors

        /// <summary>
        /// Initializes a new instance of the OlssAuthenticationCredential class.
        /// </summary>
        public OlssAuthenticationCredential(Connection connection)
        {
            this.connection = connection;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Gets a new IAuthenticationCredential instance by performing a deep copy of CurrentCredential.
        /// This copy is used by the AuthenticationManager to perform authentication.
        /// This way the IAuthenticationCredential instance can be authenticated without updating
        /// the State Related properties (IsAuthenticated, IsExpired, LastException).
        /// <para>This method must not allow exceptions to escape.</para>
        /// </summary>
        /// <returns>IAuthenticationCredential</returns>
        public IAuthenticationCredential GetNewCredential()
        {
            // The copy is built even when opening the connection fails, so callers may get a
            // credential whose connection is null.
            IAuthenticationCredential credential = null;
            Connection connection = null;

            // Make a deep copy
            if (this.connection != null)
            {
                try
                {
                    // Open a new Olss connection using the ConnectionString and Ticket value.  Do not share
                    // the same Olss connection used elsewhere to help prevent memory leaks in Olss-related code.
                    connection = new Connection(this.connection.ConnectionString, this.connection.GetTicketValue());
                }
                catch (Exception ex)
                {
                    traceSource.TraceException(ex);
                }
            }

            credential = new OlssAuthenticationCredential(connection);

            return credential;
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets the storage connection for this instance.
        /// </summary>
        internal Connection Connection
        { get { return this.connection; } }
        #endregion

        #region Private Methods

        /// <summary>
        /// Disposes of the instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposed is only set when a connection existed, so a credential without a connection
        /// never becomes marked as disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Cannot throw.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Dispose of managed resources. 
                    if (this.connection != null)
                    {
                        // Exceptions can't escape
                        try
                        {
                            this.connection.Dispose();
                        }
                        catch (Exception) { }

                        this.disposed = true;
                    }
                }
            }
        }

        #endregion

        #region Private Fields

        private Connection connection;
        /// <summary>
        /// Shared by every instance for tracing failed copies.
        /// </summary>
        private static TraceSource traceSource = new TraceSource("Agilent.Openlab");
        private bool disposed;
        #endregion
    }
}
