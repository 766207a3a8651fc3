/*
 * Sampler status view model built on a shared base class, holding child view models for external
 * contacts, toolbar buttons, needle control, sample control and injection mode, plus a collection
 * of actuals. Configuration comes from the config business object, cast to the sampler type. It is
 * pushed into the children at construction and again on every configuration update. Status comes
 * from the status business object and is pushed on every status update into the needle, sample
 * control and injection mode children and the actuals. Base-class hooks get the command sink,
 * header information and a device icon chosen by sampler capability.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    internal class StatusViewModel : StatusViewModelBase
    {
        /// <summary>
        /// Starts empty. OnUpdateStatus uses an empty collection as the signal to call Init instead
        /// of Update.
        /// </summary>
        readonly SamplerActualsCollection m_actuals = new SamplerActualsCollection();
        private readonly ExternalContactsViewModel m_extContactsViewModel = new ExternalContactsViewModel();
        private readonly ToolBarButtonsViewModel m_toolBarButtonsViewModel = new ToolBarButtonsViewModel();
        private readonly NeedleControlViewModel m_needleControlViewModel = new NeedleControlViewModel();
        readonly SampleControlViewModel m_sampleControlViewModel = new SampleControlViewModel();
        readonly InjectionModeViewModel m_injectionModeViewModel = new InjectionModeViewModel();
        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
        {
            // Both casts expect sampler-specific business objects; any other type throws
            // InvalidCastException. StatusBO is read after the base constructor has run.
            var samplerConfigBo = (SamplerConfigBO)configBo;
            ExternalContactsViewModel.UpdateConfiguration(samplerConfigBo);
            // Construction calls SetConfiguration, while OnUpdateConfiguration calls
            // UpdateConfiguration with the same arguments.
            ToolBarButtonsViewModel.SetConfiguration(samplerConfigBo.Config, (ISamplerStatus)StatusBO.Status);
            SampleControlViewModel.Configure(samplerConfigBo);
            InjectionModeViewModel.Configure(samplerConfigBo.Config);
        }
       
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new SamplerPlugInCommandSink();
        }

        protected override object GetDeviceIcon(Agilent.DriverBase.DriverBaseBO.IConfiguration configuration)
        {
            // An ALS-capable sampler gets AlsDeviceIcon; any other configuration gets
            // WpsDeviceIcon.
            if (((SamplerConfig)configuration).DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                return new AlsDeviceIcon();
            }
            return new WpsDeviceIcon();
        }

        protected override DeviceHeaderInformation CreateDeviceHeaderInformation()
        {
            return new SamplerHeaderInformation();
        }

        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get
            {
                return m_extContactsViewModel;
            }
        }
        public ToolBarButtonsViewModel ToolBarButtonsViewModel
        {
            get
            {
                return m_toolBarButtonsViewModel;
            }
        }
        // ReSharper disable once InconsistentNaming
        public SamplerActualsCollection Actuals
        {
            get { return m_actuals; }
        }
        public NeedleControlViewModel NeedleControlViewModel
        {
            get
            {
                return m_needleControlViewModel;
            }
        }
        public SampleControlViewModel SampleControlViewModel
        {
            get { return m_sampleControlViewModel; }
        }
        public InjectionModeViewModel InjectionModeViewModel
        {
            get { return m_injectionModeViewModel; }
        }
        protected override void OnUpdateConfiguration()
        {
            // The base update runs before the children are reconfigured.
            base.OnUpdateConfiguration();
            var samplerConfigBo = (SamplerConfigBO)ConfigBO;
            ExternalContactsViewModel.UpdateConfiguration(samplerConfigBo);
            ToolBarButtonsViewModel.UpdateConfiguration(samplerConfigBo.Config, (ISamplerStatus)StatusBO.Status);
            SampleControlViewModel.Configure(samplerConfigBo);
            InjectionModeViewModel.Configure(samplerConfigBo.Config);
        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            // A status object that is not a SamplerStatusBO throws here.
            var samplerStatusBo = (SamplerStatusBO)StatusBO;
            NeedleControlViewModel.Update(samplerStatusBo);
            SampleControlViewModel.UpdateStatus(samplerStatusBo);
            InjectionModeViewModel.Update(samplerStatusBo.Status);
            // The first update fills the collection through Init, and later ones go through
            // Update. Init runs again on any update while the collection still has no items.
            if (m_actuals.Count == 0) {
                m_actuals.Init(samplerStatusBo);
            } else {
                m_actuals.Update(samplerStatusBo);
            }
        }
    }
}
