/*
 * The base view model for a device's dashboard status tile. It holds the device's config and
 * status business objects, a header-information object and a status-bar object, which it gets from
 * abstract factory methods. The dashboard passes plug-in access through Init. Configuration and
 * status updates are routed to virtual hooks that by default only refresh the header. Header
 * changes are turned into actuals-table visibility, which goes from Visible to Collapsed when the
 * plug-in area is hidden.
 */
using System;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public abstract class StatusViewModelBase : 
// ReSharper disable ExperimentalFeature
        NotifyPropertyChangedImpl,
// ReSharper restore ExperimentalFeature
        IStatusViewModelBase
    {
        #region private members
        private readonly IGenericConfigBO m_configBo;
        private readonly IGenericStatusBO m_statusBo;
        private bool m_isManualControlAllowed;
        private Visibility m_actualsTableVisibility;
        private IPlugInAccess m_dashboardPlugIn;
        #endregion

        #region protected members
        private readonly DeviceHeaderInformation m_headerInformation;
        private readonly StatusBarInformationBase m_statusBarInformation;
        #endregion

        #region constructor/destructor
        protected StatusViewModelBase(IGenericConfigBO configBo, IGenericStatusBO statusBo)
        {
            // The status-bar object is created from the incoming business objects before the
            // references are saved. It subscribes to their config and status, and a null configBo
            // or statusBo fails here with NullReferenceException.
            m_statusBarInformation = CreateStatusBarInformationViewModel(configBo.Config, statusBo.Status);
            m_headerInformation = CreateDeviceHeaderInformation();

            // save the references and hook up updates
            m_configBo = configBo;
            m_statusBo = statusBo;

            // Subscribing before the initial SetConfiguration lets any header change it raises
            // already set ActualsTableVisibility.
            HeaderInformation.HeaderInformationChangedEvent += (s, e) => UpdateActualsTableVisibility(HeaderInformation.PluginAreaVisibility);

            // initialise header information with the current configuration
            HeaderInformation.SetConfiguration(ConfigBO.Config, GetDeviceIcon(ConfigBO.Config));
        }

        protected abstract object GetDeviceIcon(IConfiguration configuration);

        protected abstract StatusBarInformationBase CreateStatusBarInformationViewModel(IConfiguration config, IStatus status);

        /// <summary>
        /// Creates the class of the header information provider.
        /// </summary>
        protected abstract DeviceHeaderInformation CreateDeviceHeaderInformation();
        #endregion

        /// <summary>
        /// DashboardPlugIn stays null until the dashboard calls Init; derived classes that need it
        /// should use OnInitialized, which runs just after it is stored.
        /// </summary>
        void IStatusViewModelBase.Init(IPlugInAccess plugInAccess)
        {
            m_dashboardPlugIn = plugInAccess;
            OnInitialized();
        }

        protected virtual void OnInitialized(){}
        #region IStatusViewModelBase
        public IGenericConfigBO ConfigBO { get { return m_configBo; } }
        public IGenericStatusBO StatusBO { get { return m_statusBo; } }
        IDeviceHeaderInformation IStatusViewModelBase.HeaderInformation { get { return m_headerInformation; } }
        public DeviceHeaderInformation HeaderInformation { get { return m_headerInformation; } }
        public StatusBarInformationBase StatusBarInformation { get { return m_statusBarInformation; } }
        IRCDeviceStatusBarInformation IStatusViewModelBase.StatusBarInformation { get { return StatusBarInformation; } }
        public bool IsManualControlAllowed
        {
            get { return m_isManualControlAllowed; }
            set { SetProperty(ref m_isManualControlAllowed, value); }
        }

        public void UpdateConfiguration(IGenericConfigBO configBo)
        {
// ReSharper disable ExperimentalFeature
            OnUpdateConfiguration();
// ReSharper restore ExperimentalFeature
        }

        /// <summary>
        /// Refreshes the header from the configuration business object held since construction,
        /// together with a freshly computed device icon.
        /// </summary>
        protected virtual void OnUpdateConfiguration()
        {
            // updating the header is enough
            HeaderInformation.UpdateConfiguration(ConfigBO.Config, GetDeviceIcon(ConfigBO.Config));
        }

        /// <summary>
        /// Rejects a null business object or a null Status with NullReferenceException before any
        /// hook runs. The hook then reads StatusBO, the object held since construction.
        /// </summary>
        public void UpdateStatus(IGenericStatusBO statusBo)
        {
            
            if (statusBo == null)
            {
                throw new NullReferenceException("The parameter statusBo of StatusViewModel.UpdateStatus is not allowed to be null");
            }
            if (statusBo.Status == null)
            {
                throw new NullReferenceException("The Status inside the status business object is not allowed to be null in  StatusViewModel.UpdateStatus ");
            }
// ReSharper disable ExperimentalFeature
            OnUpdateStatus();
// ReSharper restore ExperimentalFeature
        }

        /// <summary>
        /// The held status must derive from StatusBaseType; otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void OnUpdateStatus()
        {
            // updating the header is enough
            HeaderInformation.Update((StatusBaseType)StatusBO.Status);
        }

        public IPlugInAccess DashboardPlugIn
        {
            get { return m_dashboardPlugIn; }
        }

        /// <summary>
        /// Only Hidden collapses the table; every other area visibility value makes it visible.
        /// </summary>
        public void UpdateActualsTableVisibility(PluginAreaVisibilityEnum pluginAreaVisibilityEnum)
        {
            if (pluginAreaVisibilityEnum == PluginAreaVisibilityEnum.Hidden)
            {
                ActualsTableVisibility = Visibility.Collapsed;
            }
            else
            {
                ActualsTableVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The backing field starts as Visibility.Visible, the WPF enum's zero value. Notification
        /// is raised only on an actual change, so repeated header events with the same visibility
        /// stay silent.
        /// </summary>
        public Visibility ActualsTableVisibility
        {
            get { return m_actualsTableVisibility; }
            set
            {
                if (m_actualsTableVisibility != value)
                {
                    m_actualsTableVisibility = value;
                    OnPropertyChanged("ActualsTableVisibility");
                }
            }
        }
        #endregion
    }
}
