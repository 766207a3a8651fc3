// Stand-in for the license server's connection error.
using System;

namespace Agilent.OpenLab.Licensing.Exceptions
{
    [Serializable]
    public class LicensingSystemException : Exception
    {
        public LicensingSystemException(string message)
            : base(message)
        {
        }
    }
}
