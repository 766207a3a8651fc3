/*
 * Registers the Ecm service in the service-info repository, using credentials unpacked from the
 * Ecm ticket. It merges the connection's tickets with those of a short-lived storage connection
 * and looks up the ticket by key. EcmExtendedTokenParser then supplies the server, user, password,
 * domain and account. Without a ticket it only traces; any exception is traced and swallowed.
 */
using System;
using System.Diagnostics;
using System.Net;
using Agilent.Diagnostics;
using Agilent.OpenLab.Storage;

namespace Agilent.ClientServices.Olss
{
    public class EcmRepositorySync : OlssRepositorySyncBase
    {
        private const string EcmServerKey = "Ecm";
        private const string TenantKeyKey = "TenantKey";
        private const string ConnectionTicketKey = "ecmNoAppId";

        public EcmRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
            : base(olssApi, repository)
        {
        }

        public override void Synchronize()
        {
            try
            {
                var ticketContainer = OlssApi.Connection.GetTicketContainer();
                // The storage connection is disposed right after its tickets are copied, so only
                // the merged container outlives this block.
                using (var storageConnection = new StorageConnection(OlssApi.Connection.Storage.ConnectionParameters))
                {
                    ticketContainer.AddAllTickets(storageConnection.GetTicketContainer());
                }
                string ecmTicket = ticketContainer.Get(ConnectionTicketKey);

                if (!string.IsNullOrEmpty(ecmTicket))
                {
                    var tokenParser = new EcmExtendedTokenParser(ecmTicket);

                    var serviceInfo = new ServiceInfo
                    {
                        Name = EcmServerKey,
                        ServiceUri = new Uri(tokenParser.ServerName),
                        Credential = new NetworkCredential(tokenParser.UserName, tokenParser.Password, tokenParser.DomainName),

                    };
                    // The account name from the token is stored under the "TenantKey" custom
                    // setting.
                    serviceInfo.CustomSettings.Add(TenantKeyKey, tokenParser.AccountName);

                    Repository.SetService(serviceInfo);
                }
                else
                {
                    TraceSource.TraceInformation("Could not retrieve Ecm credentials from Olss.");
                }

            }
            catch (Exception ex)
            {
                TraceSource.TraceException(ex);
            }
        }
    }
}
