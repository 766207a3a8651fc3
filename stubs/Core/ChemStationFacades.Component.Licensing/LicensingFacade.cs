// Stand-in for the licensing facade: there is no licence server, so every checkout is refused; the errors are shown in a Retry/Cancel message box (ErrorDialog, which only a test's own call may replace).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChemStationFacades.Contract;

namespace ChemStationFacades.Component.Licensing
{
    public class LicensingFacade : ILicensingFacade
    {
        public LicensingFacade()
        {
            ErrorDialog = ShowMessageBox;
        }

        /// <summary>Shows the errors and gives the user's answer.</summary>
        public Func<IList<LicenseErrorDescriptor>, DialogResult> ErrorDialog { get; set; }

        public void CheckoutLicense(string featureName)
        {
            throw new CannotCheckoutLicenseException(new LicenseError
            {
                Message = "The licence '" + featureName + "' is not available.",
                DetailedMessage = "No licence server can be reached; the licence '" + featureName + "' cannot be checked out.",
                RequestedFeatureName = featureName,
                RequestedFeatureVersion = string.Empty,
            });
        }

        public DialogResult ShowLicenseErrorDialog(IList<LicenseErrorDescriptor> licenseErrors)
        {
            return ErrorDialog(licenseErrors);
        }

        public void ReleaseAllLicenses()
        {
        }

        private static DialogResult ShowMessageBox(IList<LicenseErrorDescriptor> licenseErrors)
        {
            var text = string.Join(Environment.NewLine, licenseErrors.Select(error => error.DetailedMessage).ToArray());
            return MessageBox.Show(text, "Licensing", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
        }
    }
}
