// Stand-in for the ChemStation licence provider: asks the licence service for the licences the instrument's products need; any refusal fails the request.
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.ClientServices;

namespace ChemStationFacades.Component.Licensing
{
    public class ChemLicenseProvider
    {
        public const string CoreFeature = "ChemStation";

        private readonly ILicenseService licenseService;

        public ChemLicenseProvider(ILicenseService licenseService)
        {
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Acquires the core licence and one licence per product number (comma or semicolon
        /// separated), in the instrument type's group; false as soon as one is refused.
        /// </summary>
        public bool RequestStartupLicenses(string instrumentType, string productNumbers, bool onlineInstrument)
        {
            var features = new List<string> { CoreFeature };
            features.AddRange((productNumbers ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0));
            foreach (var feature in features)
            {
                ILicenseInfo license;
                if (!licenseService.TryAcquireLicense(feature, string.Empty, instrumentType ?? string.Empty, out license))
                {
                    return false;
                }
            }
            return true;
        }

        public void ReleaseAllLicenses()
        {
            licenseService.ReleaseAll();
        }
    }
}
