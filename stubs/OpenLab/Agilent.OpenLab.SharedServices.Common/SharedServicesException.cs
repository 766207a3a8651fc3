// Stand-in for the error the shared-services client raises when the server refuses a request.
using System;

namespace Agilent.OpenLab.SharedServices.Common
{
    [Serializable]
    public class SharedServicesException : Exception
    {
        public SharedServicesException(string message)
            : base(message)
        {
        }
    }
}
