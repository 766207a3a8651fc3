/*
 * Registers the Ecm service in the service-info repository from the Olss connection, passing the
 * Ecm ticket through unparsed as a custom setting. It reads the server name from the storage
 * parameters and the ticket from a container built from OlssApi.TicketValue. Only when both are
 * non-empty does it build a ServiceInfo with an empty credential and store it. Exceptions are
 * traced and not rethrown, so a failed sync leaves the repository unchanged.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using Agilent.Diagnostics;

namespace Agilent.ClientServices.Olss
{
    public class EcmOpaqueRepositorySync : OlssRepositorySyncBase
    {
        private const string EcmServerKey = "Ecm";
        private const string ExtendedTokenKey = "ExtendedToken";
        private const string ConnectionTicketKey = "ecmNoAppId";

        public EcmOpaqueRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
            : base(olssApi, repository)
        {
        }

        public override void Synchronize()
        {
            try
            {
                string serverUrl = OlssApi.Connection.Storage.Params["ServerName"];
                var ticketContainer = new OpenLab.SharedServices.TicketContainer(OlssApi.TicketValue);
                string ecmTicket = ticketContainer.Get(ConnectionTicketKey);

                if (!string.IsNullOrEmpty(serverUrl) && !string.IsNullOrEmpty(ecmTicket))
                {
                    Uri serverAddressUri = null;

                    if (!Uri.TryCreate(serverUrl, UriKind.Absolute, out serverAddressUri))
                    {
                        serverUrl = string.Format(CultureInfo.InvariantCulture, "http://{0}", serverUrl);
                        // this should actually never be used
                        TraceSource.TraceWarning("Server Url not given as Uri. Falling back to http. Server Url is now '{0}'.", serverUrl);
                        // This constructor can still throw on malformed input; the outer catch
                        // traces that and no service is set.
                        serverAddressUri = new Uri(serverUrl);
                    }
					var serviceInfo = new ServiceInfo
					{
						Name = EcmServerKey,
						ServiceUri = serverAddressUri,

						// Ticket based, no Credentials needed
						Credential = new NetworkCredential()
					};

					// the ECM repo provider uses the "ExtendedToken" key which is special cased 
					// since it has some special characters in it, which are not allowed in xml identifiers and therefore Dictionary keys.
					serviceInfo.CustomSettings.Add(ExtendedTokenKey, ecmTicket);

					// This runs only after the URI and ticket are both in hand, so a partial
					// ServiceInfo is never stored.
					Repository.SetService(serviceInfo);
                }
                else
                {
                    TraceSource.TraceInformation("Could not retrieve Ecm credentials from Olss. No server Url or Ticket given.");
                }

            }
            catch (Exception ex)
            {
                TraceSource.TraceException(ex);
            }
        }
    }
}
