/*
 * Holds the bindable view models that turn CE status and configuration business objects into
 * display values. CurrentViewModel adds leak-current reporting to the shared electrical-value
 * handling of its base class and falls back to the base offline state when the device is not
 * online. PressureViewModel shows the external pressure only when the configuration reports that
 * sensor as installed. Its Update formats the internal and external pressure and their units on
 * every call. Both types derive from DependencyObject, so their property setters must run on the
 * thread that created the instance.
 */
using System.Text;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.CE.Properties;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE;

namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    /// Extends the inherited current display with a leak value that is shown only when it reaches
    /// the threshold in Update.
    /// </summary>
    class CurrentViewModel : ElectricalValuesViewModel
    {
        #region variables

        /// <summary>
        /// The default must be a double literal (0.0); WPF rejects an int default for a double
        /// property at registration.
        /// </summary>
        public static readonly DependencyProperty LeakCurrentProperty =
               DependencyProperty.Register("LeakCurrent", typeof(double), typeof(CurrentViewModel),
               new UIPropertyMetadata(0.0));

        public static readonly DependencyProperty LeakCurrentVisibilityProperty =
            DependencyProperty.Register("LeakCurrentVisibility",
            typeof(Visibility), typeof(CurrentViewModel), new UIPropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty LeakDescriptionProperty =
            DependencyProperty.Register("LeakDescription", typeof(string),
              typeof(CurrentViewModel), new UIPropertyMetadata(string.Empty));

        #endregion

        #region props

        public double LeakCurrent
        {
            get { return (double)GetValue(LeakCurrentProperty); }
            set { SetValue(LeakCurrentProperty, value); }
        }

        public Visibility LeakCurrentVisibility
        {
            get { return (Visibility)GetValue(LeakCurrentVisibilityProperty); }
            set { SetValue(LeakCurrentVisibilityProperty, value); }
        }

        public string LeakDescription
        {
            get { return (string)GetValue(LeakDescriptionProperty); }
            set { SetValue(LeakDescriptionProperty, value); }
        }

        #endregion
				
				/// <summary>
				/// The offset is a fixed value for this module and is read by the base class.
				/// </summary>
				protected override double GetLimitOffset()
        {
            return 2;
        }
				
				/// <summary>
				/// The base Update fills the shared current values before the leak fields are
				/// derived from the same CurrentInfo.
				/// </summary>
				internal override void Update(CEStatusBO statusBo)
        {
            if (statusBo.Status.ConnectionState == DeviceConnectionStates.Online)
            {
                Update(statusBo.Status.CurrentInfo);

                LeakCurrent = statusBo.Status.CurrentInfo.LeakCurrentValue;

                // The threshold is tested on the raw double, so 99.9 hides the leak text and
                // exactly 100 shows it.
                if (LeakCurrent < 100)
                {
                    LeakDescription = string.Empty;
                    LeakCurrentVisibility = Visibility.Collapsed;
                }
                else
                {
                    // With a LeakCurrentValue of 150, the text is the resource description, a
                    // space, 150 formatted by LeakCurrentValue_FormatString, a space, and
                    // LeakCurrentValue_Unit.
                    StringBuilder leakDescription = new StringBuilder();
                    leakDescription.Append(Resources.LeakCurrentDescription);
                    leakDescription.Append(" ");
                    leakDescription.Append(FormatValue.Format<double>(statusBo.Status.CurrentInfo.LeakCurrentValue_FormatString, statusBo.Status.CurrentInfo.LeakCurrentValue));
                    leakDescription.Append(" ");
                    leakDescription.Append(statusBo.Status.CurrentInfo.LeakCurrentValue_Unit);

                    LeakDescription = leakDescription.ToString();
                    LeakCurrentVisibility = Visibility.Visible;
                }
            }
            else
            {
                // Only the inherited offline handling runs here; this method does not set the leak
                // properties on this path.
                SetOffline();
            }
        }
    }

    /// <summary>
    /// Exposes the internal and external pressure as preformatted strings with their units, for
    /// binding.
    /// </summary>
    class PressureViewModel : DependencyObject
    {

        #region Variables

        /// <summary>
        /// The sample defaults appear only until the first Update replaces them with formatted
        /// status values.
        /// </summary>
        public static readonly DependencyProperty InternalPressureProperty =
            DependencyProperty.Register("InternalPressure", typeof(string),
            typeof(PressureViewModel), new UIPropertyMetadata("12.34"));

        public static readonly DependencyProperty UnitProperty =
             DependencyProperty.Register("Unit", typeof(string), typeof(PressureViewModel), new UIPropertyMetadata("mBar")); // value initialized for designer view

        public static readonly DependencyProperty ExternalPressureProperty =
             DependencyProperty.Register("ExternalPressure", typeof(string), typeof(PressureViewModel), new UIPropertyMetadata("251.23")); //value initialized for designer view

        public static readonly DependencyProperty ExternalPressureUnitProperty =
             DependencyProperty.Register("ExternalPressureUnit", typeof(string), typeof(PressureViewModel), new UIPropertyMetadata("Bar")); // value initialized for designer view

        public static readonly DependencyProperty ExternalPressureVisibilityProperty =
               DependencyProperty.Register("ExternalPressureVisibility", typeof(Visibility), typeof(PressureViewModel),
               new UIPropertyMetadata(Visibility.Collapsed));

        #endregion

        #region Props

        public string InternalPressure
        {
            get { return (string)GetValue(InternalPressureProperty); }
            set { SetValue(InternalPressureProperty, value); }
        }
        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }
        public string ExternalPressure
        {
            get { return (string)GetValue(ExternalPressureProperty); }
            set { SetValue(ExternalPressureProperty, value); }
        }
        public string ExternalPressureUnit
        {
            get { return (string)GetValue(ExternalPressureUnitProperty); }
            set { SetValue(ExternalPressureUnitProperty, value); }
        }

        public Visibility ExternalPressureVisibility
        {
            get { return (Visibility)GetValue(ExternalPressureVisibilityProperty); }
            set { SetValue(ExternalPressureVisibilityProperty, value); }
        }

        #endregion

        /// <summary>
        /// The visibility follows the installation flag alone and is not recomputed in Update, so
        /// Configure must be called again if the configuration changes.
        /// </summary>
        internal void Configure(CEConfigBO configBo)
        {
            if (configBo.Config.IsExternalPressureInstalled)
            {
                ExternalPressureVisibility = Visibility.Visible;
            }
            else
            {
                ExternalPressureVisibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Unlike CurrentViewModel.Update, this method does not check the connection state. It
        /// formats the external pressure even when that field is collapsed.
        /// </summary>
        internal void Update(CEStatusBO statusBo)
        {
            Unit = statusBo.Status.InternalPressure_Unit;
            ExternalPressureUnit = statusBo.Status.ExternalPressure_Unit;
            InternalPressure = FormatValue.Format<double>(statusBo.Status.InternalPressure_FormatString, statusBo.Status.InternalPressure_DisplayValue);
            ExternalPressure = FormatValue.Format<double>(statusBo.Status.ExternalPressure_FormatString, statusBo.Status.ExternalPressure_DisplayValue);

        }
    }
}
