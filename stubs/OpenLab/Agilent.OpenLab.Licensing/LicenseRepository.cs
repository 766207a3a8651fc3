// Stand-in for the license server client: the stand-in license server has no licenses and refuses every request.
using System;
using Agilent.OpenLab.Licensing.Exceptions;

namespace Agilent.OpenLab.Licensing
{
    public class LicenseRepository : IDisposable
    {
        private readonly string licenseServer;

        public LicenseRepository(string licenseServer)
        {
            this.licenseServer = licenseServer;
        }

        public License RequestLicense(LicenseRequest request)
        {
            throw new LicenseNotFoundException(string.Format("No license for feature <{0}>, version <{1}> on license server <{2}>.", request.Feature, request.Version, licenseServer));
        }

        public void ReleaseLicense(License license)
        {
        }

        public void Dispose()
        {
        }
    }
}
