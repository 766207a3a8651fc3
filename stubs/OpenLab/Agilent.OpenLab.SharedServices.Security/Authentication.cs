// Stand-in for the shared-services login policy queries.
using System;
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices.Security
{
    public static class Authentication
    {
        /// <summary>
        /// In this stub hostUrl is ignored and every answer comes from SharedServicesServer's
        /// in-process settings, whereas the library's methods take the address because they ask the
        /// server found there.
        /// </summary>
        public static bool IsLoginRequired(Uri hostUrl)
        {
            return SharedServicesServer.LoginRequired;
        }

        public static bool IsDomainRequired(Uri hostUrl)
        {
            return SharedServicesServer.DomainRequired;
        }

        public static IEnumerable<string> GetAvailableDomains(Uri hostUrl)
        {
            return new List<string>(SharedServicesServer.Domains);
        }
    }
}
