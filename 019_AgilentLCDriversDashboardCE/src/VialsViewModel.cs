/*
 * Groups the inlet, outlet and replenish vial view models with the tray temperature text, so one
 * status update refreshes the whole vial panel. Update passes the same status object to each vial
 * model in turn, then formats the tray temperature and copies its unit into two dependency
 * properties. The vial models are created with the instance and can be replaced through their
 * setters, which raise no change notification; the temperature properties notify through the
 * dependency property system instead.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    using Agilent.LCDrivers.CE.BusinessObjects;
    using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
    using System.CodeDom.Compiler;
    using System.Windows;

    public class VialsViewModel : DependencyObject
    {
        /* ------------------------------------------------------------- */
        #region Fields
        
        private Agilent.LCDrivers.Dashboard.CE.InletVialViewModel mInletVialVM = new Agilent.LCDrivers.Dashboard.CE.InletVialViewModel();

        private Agilent.LCDrivers.Dashboard.CE.OutletVialViewModel mOutletVialVM = new Agilent.LCDrivers.Dashboard.CE.OutletVialViewModel();

        private Agilent.LCDrivers.Dashboard.CE.ReplenishVialViewModel mReplenishVM = new Agilent.LCDrivers.Dashboard.CE.ReplenishVialViewModel();

        #endregion

        /* ------------------------------------------------------------- */

        #region Public Properties

        public Agilent.LCDrivers.Dashboard.CE.InletVialViewModel InletVial
        {
            get
            {
                return this.mInletVialVM;
            }
            // Replacing a vial model raises no notification, so bindings that are already attached
            // keep showing the old instance.
            set
            {
                this.mInletVialVM = value;
            }
        }

        public Agilent.LCDrivers.Dashboard.CE.OutletVialViewModel OutletVial
        {
            get
            {
                return this.mOutletVialVM;
            }
            set
            {
                this.mOutletVialVM = value;
            }
        }

        public Agilent.LCDrivers.Dashboard.CE.ReplenishVialViewModel ReplenishVial
        {
            get
            {
                return this.mReplenishVM;
            }
            set
            {
                this.mReplenishVM = value;
            }
        }

        #endregion

        /* ------------------------------------------------------------- */

        #region Dependency Properties

        public static readonly DependencyProperty TrayTemperatureProperty = DependencyProperty.Register("TrayTemperature", typeof(string), typeof(VialsViewModel), new UIPropertyMetadata(string.Empty));

        public string TrayTemperature
        {
            get
            {
                return (string)base.GetValue(VialsViewModel.TrayTemperatureProperty);
            }
            set
            {
                base.SetValue(VialsViewModel.TrayTemperatureProperty, value);
            }
        }

        /// <summary>
        /// Both temperature properties are registered with an empty-string default, so they show
        /// nothing before the first Update.
        /// </summary>
        public static readonly DependencyProperty TrayTemperatureUnitProperty = DependencyProperty.Register("TrayTemperatureUnit", typeof(string), typeof(VialsViewModel), new UIPropertyMetadata(string.Empty));

        public string TrayTemperatureUnit
        {
            get
            {
                return (string)base.GetValue(VialsViewModel.TrayTemperatureUnitProperty);
            }
            set
            {
                base.SetValue(VialsViewModel.TrayTemperatureUnitProperty, value);
            }
        }

        #endregion
        #region Internal Methods

        /// <summary>
        /// A null statusBo or Status throws on the first vial update, before any property here
        /// changes.
        /// </summary>
        internal void Update(Agilent.LCDrivers.CE.BusinessObjects.CEStatusBO statusBo)
        {
            this.InletVial.Update(statusBo);
            this.OutletVial.Update(statusBo);
            this.ReplenishVial.Update(statusBo);
            // The temperature is formatted with the format string carried by the status itself, so
            // display precision comes from the status object.
            this.TrayTemperature = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.FormatValue.Format<double>(statusBo.Status.TrayTemperature_FormatString, statusBo.Status.TrayTemperature);
            this.TrayTemperatureUnit = statusBo.Status.CassetteTemperature_Unit;
        }
        #endregion
    }
}
