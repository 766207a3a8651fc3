using System.Windows;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// Interface for the view model that is used for the External Contacts custom UI to the instrument. 
    /// </summary>
    public interface IExternalContactsViewModel
    {
        /// <summary>
        /// The visibility of the External Contacts is controlled through this property
        /// </summary>
        Visibility ExternalContactsVisibility
        {
            // Read-only here; the view model decides when the contacts are shown.
            get;
        }
    }
}
