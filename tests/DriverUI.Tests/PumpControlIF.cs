using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;

namespace DriverUI.Tests
{
    /// <summary>
    /// A pump control interface on the driver base, as a driver builds one: its business object
    /// service, the pump services and the pump module access. The pump driver itself is not in the
    /// build yet.
    /// </summary>
    internal sealed class PumpControlIF : ControlIFBase<PumpConfigBO, PumpMethodBO, PumpStatusBO, PumpModuleAccess>
    {
        public PumpControlIF() : base(Pump.ModuleType)
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>The connection to the instrument, to ask the module what it holds.</summary>
        public AgilentLCDevDrv Device
        {
            get { return m_LCDevDrv; }
        }

        public PumpMethodBO Method
        {
            get { return MethodBO; }
        }

        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            var storage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
        }

        protected override PumpModuleAccess CreateModuleAccess()
        {
            return new PumpModuleAccess(m_LCDevDrv, ConfigBO.Config);
        }

        protected override void OnMergeConfigChanges(PumpConfigBO newConfigBo)
        {
            base.OnMergeConfigChanges(newConfigBo);
            ConfigBO.Config.CopyFrom(newConfigBo.Config);
        }
    }

    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}
