namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Agilent.OpenLab.SharedServices;

    #endregion

    /// <summary>
    /// Compares to OLSS connections.
    /// </summary>
    internal class OlssConnectionComparer : IEqualityComparer<Connection>
    {
        /// <summary>
        /// Determines whether two OLSS connections are equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>bool</returns>
        public bool Equals(Connection x, Connection y)
        {
            // Two nulls are equal; one null and one non-null are not.
            var value = x == null && y == null;

            if (x != null && y != null)
            {
                value = x.ConnectionUri.Equals(y.ConnectionUri);
                // User names are compared ignoring case; URIs use Uri.Equals.
                value = value && x.CurrentUser.UserName.Equals(y.CurrentUser.UserName, StringComparison.OrdinalIgnoreCase);
            }

            return value;
        }

        /// <summary>
        /// Gets the hashcode for an object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>int</returns>
        public int GetHashCode(Connection obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // Combines the URI hash and the case-insensitive user name hash, which agrees with Equals.
            return obj.ConnectionUri.GetHashCode() ^ StringComparer.OrdinalIgnoreCase.GetHashCode(obj.CurrentUser.UserName);
        }
    }
}
