// Stand-in for the shared-services user of a connection.
using System;

namespace Agilent.OpenLab.SharedServices
{
    public class UserSession
    {
        public UserSession(string userName, string fullName, Guid userId)
        {
            UserName = userName;
            FullName = fullName;
            UserId = userId;
        }

        public string UserName { get; private set; }

        public string FullName { get; private set; }

        public Guid UserId { get; private set; }
    }
}
