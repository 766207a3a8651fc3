/*
 * Shows an emulation indicator with a tooltip and flags for the dashboard. The abstract base keeps
 * icon visibility, active state, tooltip and demo-license state with change notification, while a
 * pump subclass says how to read emulation from pump config and status. Configure sets the icon
 * from the config alone, and UpdateStatus later overwrites the icon and tooltip from each status.
 * Whichever of the two ran last decides what is shown.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public abstract class EmulationBaseViewModel : NotifyPropertyChangedImpl
    {
        private Visibility m_emulationIconVisibility;
        public Visibility EmulationIconVisibility
        {
            get
            {
                return m_emulationIconVisibility;
            }

            set
            {
                SetProperty(ref m_emulationIconVisibility, value, "EmulationIconVisibility");
            }
        }

        private bool m_isEmulationActive;
        public bool IsEmulationActive
        {
            get
            {
                return m_isEmulationActive;
            }

            set
            {
                SetProperty(ref m_isEmulationActive, value, "IsEmulationActive");
            }
        }

        private string m_emulationToolTip;
        public string EmulationToolTip
        {
            get
            {
                return m_emulationToolTip;
            }

            set
            {
                SetProperty(ref m_emulationToolTip, value, "EmulationToolTip");
            }
        }

        private bool m_isDemoLicense;
        public bool IsDemoLicense
        {
            get
            {
                return m_isDemoLicense;
            }

            set
            {
                SetProperty(ref m_isDemoLicense, value, "IsDemoLicense");
            }
        }

        public void Configure(ILCConfiguration config)
        {
            if (IsEmulationEnabledInConfig(config))
            {
                EmulationIconVisibility = Visibility.Visible;
            }
            else
            {
                EmulationIconVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// A null emulation type means the status carries no emulation data, so the icon is hidden
        /// and the tooltip cleared. IsEmulationActive and IsDemoLicense keep their last values.
        /// </summary>
        public void UpdateStatus(ILCStatus status)
        {
            var emulationType = GetEmulationType(status);

            if (emulationType != null)
            {
                UpdateFromEmulationType(emulationType);
            }
            else
            {
                EmulationIconVisibility = Visibility.Collapsed;
                EmulationToolTip = string.Empty;
            }
        }

        /// <summary>
        /// Shows the icon whenever emulation data exists, even when emulation is inactive; the
        /// display text appears only while it is active.
        /// </summary>
        private void UpdateFromEmulationType(IStatusEmulationType emulationType)
        {
            EmulationIconVisibility = Visibility.Visible;
            IsDemoLicense = emulationType.IsTrialVersion;
            IsEmulationActive = emulationType.IsActive;
            if(emulationType.IsActive)
            {
                EmulationToolTip = emulationType.DisplayText;
            }
            else
            {
                EmulationToolTip = string.Empty;
            }
        }

        protected abstract bool IsEmulationEnabledInConfig(ILCConfiguration config);

        protected abstract IStatusEmulationType GetEmulationType(ILCStatus status);
                
        protected EmulationBaseViewModel()
	    {

	    }
    }

    internal class EmulationViewModel : EmulationBaseViewModel
    {
        public EmulationViewModel()
        {
        }

        /// <summary>
        /// Both the specified flag and the value must be true, so an unspecified setting counts as
        /// disabled whatever its value. The cast throws if config is not an IPumpConfig.
        /// </summary>
        protected override bool IsEmulationEnabledInConfig(ILCConfiguration config)
        {
            var pumpConfig = (IPumpConfig)config;
            return pumpConfig.IsEmulationModeEnabledSpecified && pumpConfig.IsEmulationModeEnabled;
        }

        /// <summary>
        /// Returns null when Emulation is not specified, which UpdateStatus treats as no emulation
        /// and hides the icon.
        /// </summary>
        protected override IStatusEmulationType GetEmulationType(ILCStatus status)
        {
            var pumpStatus = (IPumpStatus)status;
            return pumpStatus.EmulationSpecified ? pumpStatus.Emulation : null;
        }
    }


}
