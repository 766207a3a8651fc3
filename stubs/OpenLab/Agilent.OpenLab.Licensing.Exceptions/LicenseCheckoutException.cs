// Stand-in for the license server's checkout error.
using System;

namespace Agilent.OpenLab.Licensing.Exceptions
{
    [Serializable]
    public class LicenseCheckoutException : Exception
    {
        public LicenseCheckoutException(string message)
            : base(message)
        {
        }
    }
}
