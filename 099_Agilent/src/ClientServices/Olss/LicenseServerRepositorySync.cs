/*
 * Stores a LicenseServer service entry built from the Olss connection's license server string. The
 * string becomes the service URI directly when it is already an absolute URI; otherwise it is
 * wrapped in a "LicenseServer" scheme. The raw string is also kept as a custom setting. Errors are
 * traced at Error level rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;

namespace Agilent.ClientServices.Olss
{
    public class LicenseServerRepositorySync : OlssRepositorySyncBase
    {
        private const string LicenseServerServiceKey = "LicenseServer";

        public LicenseServerRepositorySync(IOlssApi olssApi, IServiceInfoRepository repository)
            : base(olssApi, repository)
        {
        }

        public override void Synchronize()
        {
            try
            {
                Uri serverAddressUri = null;
                if (Uri.IsWellFormedUriString(OlssApi.Connection.LicenseServer, UriKind.Absolute))
                {
                    serverAddressUri = new Uri(OlssApi.Connection.LicenseServer);
                }
                else
                {
                    try
                    {
                        serverAddressUri = new Uri(
                            string.Format(CultureInfo.InvariantCulture, "{0}://{1}/",
                            LicenseServerServiceKey,
                            OlssApi.Connection.LicenseServer));
                    }
                    catch (UriFormatException)
                    {
                        // If even the wrapped form does not parse, the URI keeps only the scheme
                        // with an empty authority, and the custom setting below still carries the
                        // raw string.
                        serverAddressUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}:///", LicenseServerServiceKey));
                    }
                }

                var serviceInfo = new ServiceInfo
                {
                    Name = LicenseServerServiceKey,
                    ServiceUri = serverAddressUri,

                    // the provider does not need credentials right now
                    Credential = new NetworkCredential()
                };

                // key has special casing
                serviceInfo.CustomSettings.Add(LicenseServerServiceKey, OlssApi.Connection.LicenseServer);

                Repository.SetService(serviceInfo);
            }
            catch (Exception ex)
            {
                TraceSource.TraceEvent(TraceEventType.Error, 0, ex.ToString());
            }
        }
    }
}
