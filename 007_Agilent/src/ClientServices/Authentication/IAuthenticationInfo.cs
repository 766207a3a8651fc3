/*
 * Read-only description of an authenticated user, their host and tenant, and identity values.
 */
namespace Agilent.ClientServices.Authentication
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Implementing IComparable lets instances be ordered against each other, for example when a
    /// list of them is sorted.
    /// </summary>
    public interface IAuthenticationInfo : IComparable<IAuthenticationInfo>
    {
        string UserName { get; }

        string UserDisplayName { get; }

        /// <summary>
        /// HostUrl stays a string; the attribute suppresses the analysis rule asking for a Uri
        /// here.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings", Justification = "TODO")]
        string HostUrl { get; }

        string Host { get; }

        string UserNameAccount { get; }

        string UserNameDomain { get; }

        string SsoTokenId { get; }

        string TenantKey { get; }

        string Identity { get; }

        string IdentityUI { get; }
    }
}
