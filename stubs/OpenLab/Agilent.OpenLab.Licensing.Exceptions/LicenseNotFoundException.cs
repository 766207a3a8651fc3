// Stand-in for the license server's "no such license" error.
using System;

namespace Agilent.OpenLab.Licensing.Exceptions
{
    [Serializable]
    public class LicenseNotFoundException : Exception
    {
        public LicenseNotFoundException(string message)
            : base(message)
        {
        }
    }
}
