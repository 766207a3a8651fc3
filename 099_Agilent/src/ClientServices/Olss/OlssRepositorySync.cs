/*
 * Publishes the current Shared Services connection to the service info repository as an entry
 * named Olss. The entry carries the connection URI, a network credential split into the current
 * user's domain and local name, and the raw TicketValue as a custom setting. Any failure in
 * Synchronize is traced and swallowed.
 */
namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using System;
    using System.Net;
    using Agilent.ClientServices.Olss.Properties;
    using System.Diagnostics;
    using Agilent.OpenLab.SharedServices;
    using Agilent.Diagnostics;
    using Agilent.OpenLab.Storage;

    #endregion

    /// <summary>
    /// Copys service information from SharedServices to a service info repository.
    /// </summary>
    public class OlssRepositorySync : OlssRepositorySyncBase
    {
        #region ctors

        public OlssRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
            : base(olssApi, repository)
        {

        }

        #endregion

        #region Base Class Overrides
        public override void Synchronize()
        {
            try
            {
                // All reads from OlssApi.Connection happen inside the try, so a missing connection
                // or user only produces a trace.
                var uri = this.OlssApi.Connection.ConnectionUri;
                var serviceInfo = new ServiceInfo
                {
                    Name = OlssKey,
                    ServiceUri = uri,
                    Credential = new NetworkCredential
                    {
                        Domain = this.OlssApi.Connection.CurrentUser.GetUserDomainName(),
                        UserName = this.OlssApi.Connection.CurrentUser.GetUserLocalName()
                    }
                };

                // Add custom settings
                serviceInfo.CustomSettings.Add(TicketValueKey, this.OlssApi.TicketValue);

                // Nothing is written when any earlier step throws, since SetService is reached
                // only after the entry is fully built.
                this.Repository.SetService(serviceInfo);
            }
            catch (Exception exception)
            {
                TraceSource.TraceException(exception);
            }
        }
        #endregion

        #region Private Fields
        private const string OlssKey = "Olss";
        private const string TicketValueKey = "TicketValue";
        #endregion
    }
}
