namespace Agilent.ClientServices.Authentication
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    /// <summary>
    /// This class is a data object designed to be used as a transport vehicle for information associated 
    /// with authentication and user identity.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes", Justification = "TODO")]
    public class AuthenticationInfo : IAuthenticationInfo, IComparable<IAuthenticationInfo>
    {
        /// <summary>
        /// Separator for the domain\user string.
        /// </summary>
        private const string UserNameSeparator = "/";

        /// <summary>
        /// Alternate separator for the domain\user string.
        /// </summary>
        private const string AlternateUserNameSeparator = "\\";

        /// <summary>
        /// Holds the host URL.
        /// </summary>
        private string hostUrl;

        /// <summary>
        /// Holds the user's display name.
        /// </summary>
        private string userDisplayName;

        /// <summary>
        /// Holds the user name;
        /// </summary>
        private string userName;

        /// <summary>
        /// Holds the tenant key.
        /// </summary>
        private string tenantKey;

        /// <summary>
        /// Holds the SSO token id.
        /// </summary>
        private string ssoTokenId;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationInfo"/> class.
        /// </summary>
        public AuthenticationInfo()
            : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationInfo"/> class.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="hostUrl">Host URL.</param>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification = "TODO")]
        public AuthenticationInfo(string userName, string hostUrl)
            : this(userName, string.Empty, hostUrl, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Values are stored as given with no null check; the properties below treat null and empty
        /// alike only where they use IsNullOrEmpty.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification = "TODO")]
        public AuthenticationInfo(string userName, string userDisplayName, string hostUrl, string tenantKey, string ssoTokenId)
        {
            this.userName = userName;
            this.userDisplayName = userDisplayName;
            this.hostUrl = hostUrl;
            this.tenantKey = tenantKey;
            this.ssoTokenId = ssoTokenId;
        }

        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        /// <value>This user name.</value>
        public string UserName
        {
            get
            {
                return userName;
            }
        }

        /// <summary>
        /// Used only by IdentityUI; the two-argument constructor leaves it empty.
        /// </summary>
        public string UserDisplayName
        {
            get
            {
                return userDisplayName;
            }
        }

        /// <summary>
        /// Gets the host URL.
        /// </summary>
        /// <value>The host URL.</value>
        public string HostUrl
        {
            get
            {
                return hostUrl;
            }
        }

        /// <summary>
        /// Gets the name of the host.
        /// </summary>
        /// <value>The name of the host.</value>
        public string Host
        {
            get
            {
                String host = String.Empty;
                if (String.IsNullOrEmpty(hostUrl) == false)
                {
                    Uri uri = new Uri(hostUrl);
                    host = uri.Host;
                }

                return host;
            }
        }

        /// <summary>
        /// Gets the account for the user.
        /// </summary>
        /// <value>The account for the user.</value>
        /// <remarks>
        /// Allegedly, a common use for this property is to get the user name without the domain name, such as for a basic authentication request.
        /// </remarks>
        public string UserNameAccount
        {
            get
            {
                string userNameAccount = UserName;
                if (String.IsNullOrEmpty(userNameAccount) == false)
                {
                    string normalizedUserName = NormalizeUserName(userNameAccount);
                    string[] splitUserName = normalizedUserName.Split(new string[] { UserNameSeparator }, StringSplitOptions.RemoveEmptyEntries);

                    // The split drops empty entries, so /user1 or user1/ yields one part and the
                    // name comes back as is.
                    if (splitUserName.Length == 2)
                    {
                        userNameAccount = splitUserName[1];
                    }
                }

                return userNameAccount;
            }
        }

        /// <summary>
        /// Gets the domain name from the user name.
        /// </summary>
        /// <value>The domain name from the user name.</value>
        public string UserNameDomain
        {
            get
            {
                string userNameDomain = String.Empty;

                if (String.IsNullOrEmpty(UserName) == false)
                {
                    string normalizedUserName = NormalizeUserName(UserName);
                    string[] splitUserName = normalizedUserName.Split(new string[] { UserNameSeparator }, StringSplitOptions.RemoveEmptyEntries);

                    if (splitUserName.Length == 2)
                    {
                        userNameDomain = splitUserName[0];
                    }
                }

                return userNameDomain;
            }
        }

        /// <summary>
        /// Optional. When empty, Identity and IdentityUI leave out the tenant segment.
        /// </summary>
        public string TenantKey
        {
            get
            {
                return tenantKey;
            }
        }

        /// <summary>
        /// Carried as given; nothing in this class reads it.
        /// </summary>
        public string SsoTokenId
        {
            get
            {
                return ssoTokenId;
            }
        }

        /// <summary>
        /// Gives user1@labserver/T1 with a tenant key and user1@labserver without, or empty when
        /// there is no user name. Host is computed here, so an unparsable HostUrl throws from this
        /// getter too.
        /// </summary>
        public string Identity
        {
            get
            {
                string identity = String.Empty;
                if (String.IsNullOrEmpty(UserName) == false)
                {
                    if (String.IsNullOrEmpty(TenantKey) == false)
                    {
                        identity = String.Format(CultureInfo.InvariantCulture, "{0}@{1}/{2}", UserName, Host, TenantKey);
                    }
                    else
                    {
                        identity = String.Format(CultureInfo.InvariantCulture, "{0}@{1}", UserName, Host);
                    }
                }

                return identity;
            }
        }

        /// <summary>
        /// Display text: it uses UserDisplayName rather than UserName, formats with the current
        /// culture, and shows the disconnected resource text when no user name is set.
        /// </summary>
        public string IdentityUI
        {
            get
            {
                string identityString = String.Empty;
                if (String.IsNullOrEmpty(UserName) == false)
                {
                    if (String.IsNullOrEmpty(TenantKey))
                    {
                        // format: {0}@{1}
                        identityString = String.Format(CultureInfo.CurrentCulture, Properties.Resources.IdentityUI, UserDisplayName, Host);
                    }
                    else
                    {
                        // format: {0}@{1}/{2}
                        identityString = String.Format(CultureInfo.CurrentCulture, Properties.Resources.IdentityUIWithTenantKey, UserDisplayName, Host, TenantKey);
                    }
                }
                else
                {
                    identityString = Properties.Resources.IdentityUIDisconnected;
                }

                return identityString;
            }
        }

        /// <summary>
        /// Returns 0 only when host URL, tenant key and user name all match by ordinal equality.
        /// Otherwise it returns 1 if other lacks any of the three, else -1, so the result is not a
        /// sort order.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.ArgumentNullException.#ctor(System.String,System.String)", Justification = "TODO")]
        public int CompareTo(IAuthenticationInfo other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other", "other is null.");
            }

            int order = -1;

            if (String.IsNullOrEmpty(HostUrl) || String.IsNullOrEmpty(TenantKey) || String.IsNullOrEmpty(UserName))
            {
                order = -1;
            }

            if (String.IsNullOrEmpty(other.HostUrl) || String.IsNullOrEmpty(other.TenantKey) || String.IsNullOrEmpty(other.UserName))
            {
                order = 1;
            }

            if (HostUrl == other.HostUrl && TenantKey == other.TenantKey && UserName == other.UserName)
            {
                order = 0;
            }

            return order;
        }

        /// <summary>
        /// Trims surrounding white space and turns backslashes into forward slashes, so both domain
        /// forms split the same way.
        /// </summary>
        private static string NormalizeUserName(string userName)
        {
            string normalizedUserName = userName;

            // Remove white space from beginning and end of user name.
            normalizedUserName = normalizedUserName.Trim();

            // Convert all back slashes to forward slashes in user name.
            normalizedUserName = normalizedUserName.Replace(AlternateUserNameSeparator, UserNameSeparator);

            return normalizedUserName;
        }
    }
}
