/*
 * A base valve-tag view model that stores the tag's visibility, identifier, serial number, port
 * and position counts and formatted maximum pressure. Each property setter goes through
 * SetProperty from NotifyPropertyChangedImpl. Configure is the only public entry for loading data
 * and hands the config and status straight to the derived class's OnConfigure. That method is
 * expected to fill these properties from the device-specific objects.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public abstract class ValveTagViewModelBase : NotifyPropertyChangedImpl, IValveTagViewModel
    {
        private bool m_isValveTagVisible;
        private string m_id;
        private string m_serialNumber;
        private int m_numberOfPorts;
        private int m_numberOfPositions;
        private string m_maxPressureWithUnit;

        public bool IsValveTagVisible
        {
            get
            {
                return m_isValveTagVisible;
            }
            set
            {
                SetProperty(ref m_isValveTagVisible, value);
            }
        }

        public string Id
        {
            get { return m_id; }
            set { SetProperty(ref m_id,value); }
        }

        public string SerialNumber
        {
            get { return m_serialNumber; }
            set { SetProperty(ref m_serialNumber,value); }
        }


        public int NumberOfPorts
        {
            get { return m_numberOfPorts; }
            set { SetProperty(ref m_numberOfPorts,value); }
        }

        public int NumberOfPositions
        {
            get { return m_numberOfPositions; }
            set { SetProperty(ref m_numberOfPositions,value); }
        }

        public string MaximumPressureWithUnit
        {
            get { return m_maxPressureWithUnit; }
            set { SetProperty(ref m_maxPressureWithUnit,value); }
        }

        /// <summary>
        /// Adds no checks or state of its own, so null handling for config and status is left
        /// entirely to the derived OnConfigure.
        /// </summary>
        public void Configure(IConfiguration config, IStatus status)
        {
            OnConfigure(config,status);
        }
        
        protected abstract void OnConfigure(IConfiguration config, IStatus status);
    }
}
