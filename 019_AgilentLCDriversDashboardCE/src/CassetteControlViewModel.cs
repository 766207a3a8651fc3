/*
 * Holds the display state of the cassette panel as WPF dependency properties that a view can bind
 * to. Configure picks which of two mutually exclusive elements is visible from the installed
 * configuration. Update refreshes the formatted cassette temperature and its unit from each status
 * snapshot. Because the class is a DependencyObject, it must be configured and updated on the
 * thread that created it.
 */
using System.Windows;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.CE
{
    internal class CassetteControlViewModel : DependencyObject
    {
        /// <summary>
        /// With MS installed, the outlet-vial element collapses and the MS element shows; otherwise
        /// the reverse happens, so after this call exactly one of the two is visible.
        /// </summary>
        internal void Configure(CEConfigBO configBo)
        {
            if (configBo.Config.IsMSInstalled)
            {
                CassetteToOutletVialVisiblity = Visibility.Collapsed;
                MSVisibility = Visibility.Visible;
            }
            else
            {
                CassetteToOutletVialVisiblity = Visibility.Visible;
                MSVisibility = Visibility.Collapsed;
            }
        }

        internal void Update(CEStatusBO statusBo)
        {
            // Format receives the device-supplied format string together with the raw temperature,
            // and only the resulting string is stored, so bindings get text rather than a number.
            Temperature = FormatValue.Format(statusBo.Status.CassetteTemperature_FormatString, statusBo.Status.CassetteTemperature);
            TemperatureUnit = statusBo.Status.CassetteTemperature_Unit;
        }

        #region Temperature Dependency Property
        /// <summary>
        /// By WPF convention the registered name matches the wrapper property. XAML and bindings
        /// set the value through SetValue directly and bypass these wrappers, so logic added to
        /// them would not run for bound updates.
        /// </summary>
        public static readonly DependencyProperty TemperatureProperty = DependencyProperty.Register("Temperature",
                                              typeof(string),
                                              typeof(CassetteControlViewModel),
                                              new UIPropertyMetadata(string.Empty));
        public string Temperature
        {
            get { return (string)GetValue(TemperatureProperty); }
            set { SetValue(TemperatureProperty, value); }
        }
        #endregion

        #region TemperatureUnit Dependency Property
        public static readonly DependencyProperty TemperatureUnitProperty = DependencyProperty.Register("TemperatureUnit",
                                      typeof(string),
                                      typeof(CassetteControlViewModel),
                                      new UIPropertyMetadata(string.Empty));
        public string TemperatureUnit
        {
            get { return (string)GetValue(TemperatureUnitProperty); }
            set { SetValue(TemperatureUnitProperty, value); }
        }
        #endregion

        #region CassetteType Dependency Property
        /// <summary>
        /// Neither Configure nor Update assigns this, so through this class it keeps its registered
        /// default, InternalDetector.
        /// </summary>
        public static readonly DependencyProperty CassetteTypeProperty = DependencyProperty.Register("CassetteType",
                                              typeof(CassetteTypeEnum),
                                              typeof(CassetteControlViewModel),
                                              new UIPropertyMetadata(CassetteTypeEnum.InternalDetector));
        public CassetteTypeEnum CassetteType
        {
            get { return (CassetteTypeEnum)GetValue(CassetteTypeProperty); }
            set { SetValue(CassetteTypeProperty, value); }
        }
        #endregion

        #region CassetteToOutletVialVisiblity Dependency Property
        public static readonly DependencyProperty CassetteToOutletVialVisiblityProperty =
            DependencyProperty.Register("CassetteToOutletVialVisiblity",
                                              typeof(Visibility),
                                              typeof(CassetteControlViewModel),
                                              new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility CassetteToOutletVialVisiblity
        {
            get { return (Visibility)GetValue(CassetteToOutletVialVisiblityProperty); }
            set { SetValue(CassetteToOutletVialVisiblityProperty, value); }
        }
        #endregion

        #region MSVisibility Dependency Property
        /// <summary>
        /// The Hidden default differs from the Collapsed default of the outlet-vial element, so
        /// before Configure runs the MS element reserves layout space while the other does not.
        /// </summary>
        public static readonly DependencyProperty MSVisibilityProperty = DependencyProperty.Register("MSVisibility",
                                              typeof(Visibility),
                                              typeof(CassetteControlViewModel),
                                              new UIPropertyMetadata(Visibility.Hidden));
        public Visibility MSVisibility
        {
            get { return (Visibility)GetValue(MSVisibilityProperty); }
            set { SetValue(MSVisibilityProperty, value); }
        }
        #endregion
    }
}
