/*
 * Dashboard status view model for a pump valve cluster. It owns child view models for external
 * contacts, bottles and emulation, plus an actuals collection, and passes the base class's
 * configuration and status business objects on to them. OnInitialized and OnUpdateConfiguration
 * size a list of per-valve descriptions to the configured valve count and reconfigure each child.
 * OnUpdateStatus pushes each new status to the bottles, emulation and actuals. The base class gets
 * its command sink, icon and header from the factory overrides.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
using PumpValveClusterBusinessObjects = Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    internal class PumpValveClusterStatusViewModel : StatusViewModelBase
    {
        private readonly ExternalContactsViewModel m_externalContactsViewModel = new ExternalContactsViewModel();
        private readonly BottlesControlViewModel m_bottlesControlViewModel = new BottlesControlViewModel();
        private readonly PumpValveClusterActualsCollection m_pumpActualsCollection = new PumpValveClusterActualsCollection();
        private readonly EmulationViewModel m_emulationViewModel = new EmulationViewModel();
        /// <summary>
        /// Holds one entry per valve config. This class only manages how many entries there are,
        /// and each new entry is created empty.
        /// </summary>
        private readonly List<ModulesUtilInterface.DeviceDescription> m_valveDescriptions = new List<ModulesUtilInterface.DeviceDescription>();

        public PumpValveClusterStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
        {
        }

        #region Overrides of StatusViewModelBase

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new PumpValveClusterPlugInCommandSink();
        }

        protected override object GetDeviceIcon(DriverBaseBO.IConfiguration configuration)
        {
            return new PumpValveClusterDeviceIcon();
        }

        #endregion

        #region Public properties

        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get { return m_externalContactsViewModel; }
        }

        public BottlesControlViewModel BottlesControlViewModel
        {
            get { return this.m_bottlesControlViewModel; }
        }

        public PumpValveClusterActualsCollection Actuals
        {
            get { return m_pumpActualsCollection; }
        }

        public EmulationViewModel EmulationViewModel
        {
            get { return m_emulationViewModel; }
        }

        #endregion
        #region Overrides

        protected override void OnInitialized()
        {
            // Base initialization runs first, so ConfigBO is read only after the base class has
            // finished its own setup.
            base.OnInitialized();

            // The list is not cleared here, so this loop only appends until the count reaches the
            // valve count. With 3 valves and 2 existing entries, one entry is added, and existing
            // entries are kept.
            for (int i = 0; i < ((PumpValveClusterBusinessObjects.PumpValveClusterConfig)ConfigBO.Config).ValveConfigs.Count; ++i)
            {
                if(m_valveDescriptions.Count<=i)
                {
                    m_valveDescriptions.Add(new ModulesUtilInterface.DeviceDescription());
                }
            }
            
            this.ExternalContactsViewModel.UpdateConfiguration(this.ConfigBO);
            this.BottlesControlViewModel.Configure(this.ConfigBO);
            this.EmulationViewModel.Configure(this.ConfigBO.Config);
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

            // This cast throws InvalidCastException if ConfigBO is not a PumpValveClusterConfigBO.
            PumpValveClusterBusinessObjects.PumpValveClusterConfigBO configBo = (PumpValveClusterBusinessObjects.PumpValveClusterConfigBO) ConfigBO;

            // Clearing first rebuilds the list to exactly the current valve count. For example, 4
            // valve configs give 4 fresh descriptions, whatever the list held before.
            m_valveDescriptions.Clear();

            for (int i = 0; i < configBo.Config.ValveConfigs.Count; ++i)
            {
                if (m_valveDescriptions.Count <= i)
                {
                    m_valveDescriptions.Add(new ModulesUtilInterface.DeviceDescription());
                }
            }

            // The children get the same config object in the same order as in OnInitialized, so
            // both paths leave them configured alike.
            this.ExternalContactsViewModel.UpdateConfiguration(configBo);
            this.BottlesControlViewModel.Configure(configBo);
            this.EmulationViewModel.Configure(configBo.Config);
        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

            // This cast throws InvalidCastException if StatusBO is not a PumpValveClusterStatusBO.
            PumpValveClusterBusinessObjects.PumpValveClusterStatusBO statusBo = (PumpValveClusterBusinessObjects.PumpValveClusterStatusBO) StatusBO;

            this.BottlesControlViewModel.Update(statusBo);
            this.EmulationViewModel.UpdateStatus(statusBo.Status);

            // An empty collection means this is the first status received, so Init builds the
            // entries from it. Later calls update the existing entries instead.
            if(Actuals.Count == 0)
            {
                Actuals.Init(statusBo);
            }
            else
            {
                Actuals.Update(statusBo);
            }
        }

        protected override ModulesUtilInterface.DeviceHeaderInformation CreateDeviceHeaderInformation()
        {
            return new PumpValveClusterHeaderInformation();
        }

        #endregion
    }
}
