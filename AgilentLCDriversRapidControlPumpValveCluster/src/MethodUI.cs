using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// The pump valve cluster method editor: the method of the current configuration in a property grid,
    /// read-only while the host or an invalid method makes it so.
    /// </summary>
    public class MethodUI : MethodUIBase
    {
        private readonly PropertyGrid propertyGridMethod;

        public MethodUI()
            : base("PumpValveCluster")
        {
            propertyGridMethod = new PropertyGrid { Name = "propertyGridMethod", Dock = DockStyle.Fill, ToolbarVisible = false };
            Controls.Add(propertyGridMethod);
        }

        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// The cluster configuration reads its solvent and calibration definitions from these services,
        /// all over the provider's storage service.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            var storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storageService));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storageService));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storageService));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storageService));
        }

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);
            propertyGridMethod.SelectedObject = MethodBO.Method;
        }

        protected override void OnSetMethodSettings()
        {
            base.OnSetMethodSettings();
            propertyGridMethod.SelectedObject = MethodBO.Method;
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            propertyGridMethod.Enabled = !ReadOnly;
        }

        /// <summary>
        /// The cluster's method editor draws no expected traces.
        /// </summary>
        protected override void OnUpdateExpectedTraces()
        {
        }
    }

    /// <summary>
    /// Lets the pump valve cluster method UI be shown inside the host by supplying its MethodUI.
    /// </summary>
    public class ShowPumpValveClusterMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        protected override MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }
    }
}
