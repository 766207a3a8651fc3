/*
 * Looks up a credential for a host, keyed by that host's Uri.
 */
namespace Agilent.ClientServices.Authentication
{
    using System;

    public interface IAuthenticationCredentials
    {
        IAuthenticationCredential GetCredential(Uri hostUrl);
    }
}
