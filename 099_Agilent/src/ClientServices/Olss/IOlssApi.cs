/*
 * Declares the contract for a client connection: its host URL, ticket value and state, whether a
 * host needs a login or domain, connecting by password, ticket or credential, and disconnecting.
 */
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.Licensing;
using System;
using Agilent.OpenLab.SharedServices.Common;
using Agilent.OpenLab.SharedServices.Services;
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.ClientServices.Olss
{
    /// <summary>
    /// Implementations must also supply equality against other IOlssApi instances.
    /// </summary>
    public interface IOlssApi : IEquatable<IOlssApi>
    {
		Connection Connection { get; }

        Uri HostUrl { get; }

        string TicketValue { get; }

        bool IsConnected { get; }

        bool IsLoginRequired(Uri hostUrl);

        bool IsDomainRequired(Uri hostUrl);        
        
        void Connect(Uri hostUrl, string userName, string password);

        void Connect(Uri hostUrl, string ticketValue);

        void Connect(OlssAuthenticationCredential credential);

        void Disconnect();
    }
}
