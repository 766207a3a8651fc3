// Stand-in for the licensing facade of the core.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ChemStationFacades.Contract
{
    public interface ILicensingFacade
    {
        /// <summary>Checks out the licence of the feature; throws CannotCheckoutLicenseException when it cannot.</summary>
        void CheckoutLicense(string featureName);

        /// <summary>Shows the licence errors; Retry asks for another attempt.</summary>
        DialogResult ShowLicenseErrorDialog(IList<LicenseErrorDescriptor> licenseErrors);

        void ReleaseAllLicenses();
    }
}
