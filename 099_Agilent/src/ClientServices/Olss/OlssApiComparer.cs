using System;
using System.Collections.Generic;

namespace Agilent.ClientServices.Olss
{
    internal class OlssApiComparer : IEqualityComparer<IOlssApi>
    {

        #region IEqualityComparer<IOlssApi> Members

        /// <summary>
        /// Two nulls are equal, and a null never equals a non-null. Two non-null instances match
        /// when both are disconnected, or both are connected as the same user id.
        /// </summary>
        public bool Equals(IOlssApi x, IOlssApi y)
        {
            bool result = (x == null && y == null);
            if (x != null && y != null)
            {
                result = (x.IsConnected && y.IsConnected || !x.IsConnected && !y.IsConnected);
                if (x.IsConnected && y.IsConnected)
                {
                    result = result && x.Connection.CurrentUser.UserId.Equals(y.Connection.CurrentUser.UserId);
                }
            }
            return result;
        }

        /// <summary>
        /// The hash comes from the connected user id, or is a constant when disconnected, so
        /// two instances that Equals calls equal hash alike.
        /// </summary>
        public int GetHashCode(IOlssApi obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            if (!obj.IsConnected)
            {
                return 0;
            }

            return obj.Connection.CurrentUser.UserId.GetHashCode();
        }

        #endregion
    }
}
