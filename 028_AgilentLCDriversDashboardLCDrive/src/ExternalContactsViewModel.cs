using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// Business object that represents the external contacts status.
    /// </summary>
    public class ExternalContactsViewModel : DependencyObject, IExternalContactsViewModel
    {
        #region dependency properties
        /// <summary>
        /// Dependency property to bind to the Visibility.
        /// </summary>
        public static readonly DependencyProperty ExternalContactsVisibilityProperty =
            DependencyProperty.Register("ExternalContactsVisibility", typeof(Visibility), typeof(ExternalContactsViewModel),
            new UIPropertyMetadata(Visibility.Collapsed));
        #endregion dependency properties

        #region members

        private LCBaseBO.IGenericLCConfigBO mConfigBo;

        #endregion members

        #region methods

        /// <summary>
        /// update configuration information from configuration business object
        /// </summary>
        /// <param name="configBo">configuration business object</param>
        public void UpdateConfiguration(LCBaseBO.IGenericLCConfigBO configBo)
        {
            // The handler is detached from the previously held configuration first, so replacing
            // the business object never leaves an old configuration still driving this view model.
            if (mConfigBo != null)
            {
                mConfigBo.Config.PropertyChanged -= new PropertyChangedEventHandler(Config_PropertyChanged);
            }

            mConfigBo = configBo;
            // configBo must not be null here, because its Config is dereferenced without a check.
            mConfigBo.Config.PropertyChanged += new PropertyChangedEventHandler(Config_PropertyChanged);
            // Visibility is evaluated once right away, so it is correct before any property change
            // event arrives.
            ExternalContatctsChanged();
        }
        #endregion methods

        /// <summary>
        /// Property for the Visibility of the EWXTERNAL CONTACS boards
        /// </summary>
        public Visibility ExternalContactsVisibility
        {
            get { return (Visibility)GetValue(ExternalContactsVisibilityProperty); }
            set
            {
                SetValue(ExternalContactsVisibilityProperty, value);
            }
        }

        /// <summary>
        /// handle configuration property changes
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event arguments</param>
        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both the "Specified" flag and the value itself can change the outcome, so either
            // name triggers a fresh evaluation. Ordinal string comparison is used, so names must
            // match exactly.
            if (string.Compare(e.PropertyName, "IsExternalContactsBoardInstalledSpecified") == 0 ||
                (string.Compare(e.PropertyName, "IsExternalContactsBoardInstalled") == 0))
            {
                ExternalContatctsChanged();
            }
        }

        private void ExternalContatctsChanged()
        {
            // The board counts as present only when the value is specified and true. An
            // unspecified value collapses the board even if IsExternalContactsBoardInstalled
            // happens to be true.
            if (mConfigBo.Config.IsExternalContactsBoardInstalledSpecified && mConfigBo.Config.IsExternalContactsBoardInstalled)
            {
                ExternalContactsVisibility = Visibility.Visible;
            }
            else
            {
                ExternalContactsVisibility = Visibility.Collapsed;
            }

        }
    }
}
