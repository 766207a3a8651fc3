/*
 * Feeds the FlexCube status view. It owns one actuals collection and one view model per valve, all
 * created with the object and never replaced. The constructor hands the configuration and status
 * to both valve view models. Configuration updates are forwarded to them after the base update,
 * and status updates fill the actuals.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    /// <summary>
    /// View model of the FlexCube status view: actuals, both valves and the pump and valve menu actions.
    /// </summary>
    internal class FlexCubeStatusViewModel : StatusViewModelBase
    {
        readonly FlexCubeActualsCollection m_actuals = new FlexCubeActualsCollection();
        readonly LeftValveViewModel m_leftValveViewModel = new LeftValveViewModel();
        readonly RightValveViewModel m_rightValveViewModel = new RightValveViewModel();

        public FlexCubeStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
            // The base constructor has already run, so StatusBO is available here, while the
            // configuration is read straight from the argument.
            LeftValveViewModel.SetConfiguration(configBo.Config, StatusBO.Status);
            RightValveViewModel.SetConfiguration(configBo.Config, StatusBO.Status);
        }

        public FlexCubeActualsCollection Actuals
        {
            get { return m_actuals; }
        }

        public LeftValveViewModel LeftValveViewModel
        {
            get { return m_leftValveViewModel; }
        }

        public RightValveViewModel RightValveViewModel
        {
            get { return m_rightValveViewModel; }
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new FlexCubeDeviceActions();
        }

        protected override object GetDeviceIcon(Agilent.DriverBase.DriverBaseBO.IConfiguration configuration)
        {
            // No device icon is supplied for this module.
            return null;
        }

        protected override void OnUpdateConfiguration()
        {
            // The base update runs first, then both valves re-read the current ConfigBO and
            // StatusBO.
            base.OnUpdateConfiguration();
            LeftValveViewModel.UpdateConfiguration(ConfigBO.Config, StatusBO.Status);
            RightValveViewModel.UpdateConfiguration(ConfigBO.Config, StatusBO.Status);
        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            // The first update builds the rows, later ones refresh them.
            if (m_actuals.Count == 0)
            {
                m_actuals.Init(StatusBO);
            }
            else
            {
                m_actuals.Update(StatusBO);
            }
        }
    }
}
