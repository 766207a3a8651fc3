/*
 * Specialises the generic dashboard plugin for LC devices by casting the generic config and status
 * objects to their LC forms. It builds runtime and post-runtime event arguments from the LC
 * status. Each reports RunningOrPostrunning only when the run state matches its phase, and Stopped
 * otherwise. Manual-control permission comes from the connection state, the container's manual
 * control mode and whether an acquisition job is executing.
 */
using System;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using LCStatusBarInformation = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.LCStatusBarInformation;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public abstract class LCDashboardPluginBase : DashboardPluginBase,
                                                  IBoAccessor
    {
        protected LCDashboardPluginBase(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// Hides the base property with an LC-typed view; the cast throws if the base object is a
        /// non-null object of another type.
        /// </summary>
        public IGenericLCConfigBO ConfigBo { get { return ((IGenericLCConfigBO)base.ConfigBo); } }
        public IGenericLCStatusBO StatusBo { get { return ((IGenericLCStatusBO)base.StatusBo); } }
        protected abstract IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo);

        /// <summary>
        /// Bridges the base class's generic factory to the LC-typed abstract overload that derived
        /// plugins implement.
        /// </summary>
        protected override IStatusViewModelBase CreateStatusViewModel(IGenericConfigBO configBo, IGenericStatusBO statusBo)
        {
            return this.CreateStatusViewModel((IGenericLCConfigBO)configBo, (IGenericLCStatusBO)statusBo);
        }

        protected override LCRuntimeChangedEventArgs GetRuntimeEventArgs()
        {
            RuntimeStateEnum stateEnum = RuntimeStateEnum.Stopped;
            // For example, a device in PostRunning yields Stopped here but RunningOrPostrunning in
            // GetPostRuntimeEventArgs.
            if (StatusBo.Status.RunState == DeviceRunStates.Running)
            {
                stateEnum = RuntimeStateEnum.RunningOrPostrunning;
            }
            return new LCRuntimeChangedEventArgs(stateEnum, StatusBo.Status.MethodRuntime, RuntimeDeciderPriority, StatusBo.Status.Runtime);
        }

        protected override LCRuntimeChangedEventArgs GetPostRuntimeEventArgs()
        {
            RuntimeStateEnum stateEnum = RuntimeStateEnum.Stopped;
            if (StatusBo.Status.RunState == DeviceRunStates.PostRunning)
            {
                stateEnum = RuntimeStateEnum.RunningOrPostrunning;
            }
            return new LCRuntimeChangedEventArgs(stateEnum, StatusBo.Status.MethodPosttime,
                                                 RuntimeDeciderPriority, StatusBo.Status.Posttime);
        }

        protected override bool IsDeviceInPostRun()
        {
            return (StatusBo.Status.RunState == DeviceRunStates.PostRunning);
        }

		protected void UpdateIsManualControlAllowed(ILCStatus lcStatus)
		{
			// Converts the LC connection state to the status-bar device state before combining it
			// with the manual control mode and the acquisition flag.
			this.IsControlAllowed = GetIsManualControlAllowed(LCStatusBarInformation.LCDeviceStates.Convert(lcStatus.ConnectionState), MyContainer.ManualControlMode, lcStatus.IsAcquisitionJobExecuting);
		}
		
		protected override void UpdateIsManualControlAllowed()
		{
			UpdateIsManualControlAllowed(StatusBo.Status);
		}
	
		/// <summary>
		/// Explicit implementation that exposes the inherited CommandBo through IBoAccessor.
		/// </summary>
		IGenericCommandBO IBoAccessor.CommandBo
		{
			get { return CommandBo; }
		}
    }
}
