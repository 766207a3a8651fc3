/*
 * Publishes a DataStore service entry to the service info repository. The entry is built from the
 * Shared Services connection's ServerName storage parameter and an extended string form of the
 * current TicketValue. Synchronize turns the server name into an absolute URI and opens a
 * short-lived StorageConnection only to read the repository type id. It stores both strings as
 * custom settings and hands the entry to the repository. Any failure is traced and swallowed, so
 * callers never see an exception from it.
 */
namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using System;
    using System.Globalization;
    using System.Net;

    using Agilent.OpenLab.SharedServices;
    using Agilent.OpenLab.SharedServices.Common;
    using Agilent.OpenLab.Storage;
    using Agilent.Diagnostics;
    using Agilent.ClientServices.Olss.Properties;

    #endregion

    public class BdsRepositorySync : OlssRepositorySyncBase
    {
        #region ctors

        public BdsRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
            : base(olssApi, repository)
        {

        }

        #endregion

        #region Base Class Overrides
        public override void Synchronize()
        {
            try
            {
                // Reading ServerName and building the TicketContainer happen inside the try, so a
                // failure here only produces a trace.
                var serverName = this.OlssApi.Connection.Storage.Params["ServerName"];
                var ticket = new TicketContainer(this.OlssApi.TicketValue);
                var extendedTicket = ticket.ToString();

                // Both values must be non-empty; otherwise nothing is written to the repository
                // and only an information trace is left.
                if (!string.IsNullOrEmpty(serverName) && !string.IsNullOrEmpty(extendedTicket))
                {
                    Uri uri = null;
                    if (!Uri.TryCreate(serverName, UriKind.Absolute, out uri))
                    {
                        serverName = string.Format(CultureInfo.InvariantCulture, "http://{0}", serverName);
                        TraceSource.TraceWarning("Server Url not given as Uri. Falling back to http. Server Url is now '{0}'.", serverName);

                        uri = new Uri(serverName);
                    }

                    // The credential is left empty; the only authentication value this entry
                    // carries is the extended token added below.
                    var serviceInfo = new ServiceInfo
                    {
                        Name = BdsServerKey,
                        ServiceUri = uri,
                        Credential = new NetworkCredential()
                    };

                    // The storage connection lives only long enough to read the repository type id
                    // and call SetService, and is disposed right after.
                    using (var bdsConnection = new StorageConnection(this.OlssApi.Connection.Storage.ConnectionParameters))
                    {
                        // Add custom settings
                        serviceInfo.CustomSettings.Add(ExtendedTokenKey, extendedTicket);
                        serviceInfo.CustomSettings.Add(StorageTypeIdKey, bdsConnection.Repository.Type.Id);

                        this.Repository.SetService(serviceInfo);
                    }
                }
                else
                {
                    TraceSource.TraceInformation("Could not retrieve DataStore credentials from Olss. No server Url or Ticket given.");
                }
            }
            catch (Exception exception)
            {
                TraceSource.TraceException(exception);
            }
        }

        #endregion

        #region Private Fields
        private const string BdsServerKey = "DataStore";
        private const string ExtendedTokenKey = "ExtendedToken";
        private const string StorageTypeIdKey = "StorageTypeId";
        #endregion
    }
}
