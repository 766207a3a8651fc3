// Stand-in for the exception of a licence that could not be checked out.
using System;

namespace ChemStationFacades.Contract
{
    public class CannotCheckoutLicenseException : Exception
    {
        public CannotCheckoutLicenseException(LicenseError licenseError)
            : base(licenseError.Message)
        {
            LicenseError = licenseError;
        }

        public LicenseError LicenseError { get; private set; }
    }
}
