using System;
using System.Windows;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// ELSD device driver UI piece
    /// </summary>
    public class ElsdControl 
        : DashboardPluginBase, IRCStatusDashboardPlugInPowerControl
    {
        #region Constructors

        // ***********************************************************************************
		// The following function must be implemented for the Shell
		// to be able to construct this UI plug-in object.
		public ElsdControl(string xmlconfigsetting, IPlugInProvider myContainer) : base(xmlconfigsetting, myContainer) { }
        #endregion

        #region Private / Protected Methods

        #region Overrides/Abstracts

        protected override IBOService BOService
        {
            // The business-object service is the shared Services.Service instance.
            get { return Services.Service; }
        }

        /// <summary>
        /// Every status view model this plug-in creates is the ELSD StatusViewModel, which the
        /// ElsdExternalResources template renders.
        /// </summary>
        override protected IStatusViewModelBase CreateStatusViewModel(IGenericConfigBO configBo, IGenericStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }

        override protected ResourceDictionary PluginView 
        {
            get 
            { 
                // A new dictionary is built on every read. It maps StatusViewModel to ElsdUI.
                return new ElsdExternalResources(); 
            }
        }

        //Get device help file for online help function.
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            helpFileName = "RCDashboard1200ELSDEnu.chm";
            helpLink = "LC_Dashboard_1200_ELSD.htm";
        }

        // This method will be called by base methods
        // when it requires to send LC runtime changed event to
        // client (Method Setup Dlg).
        protected override LCRuntimeChangedEventArgs GetPostRuntimeEventArgs()
        {
            // Any run state other than PostRun reports the post-run runtime as inactive.
            RuntimeStateEnum state = RuntimeStateEnum.InactiveRuntime;
            if (((ElsdStatus)StatusBo.Status).RunState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.PostRun)
            {
                state = RuntimeStateEnum.ActiveRuntime;
            }

            // The method post time comes first and the device's current post time last. The
            // priority is the same as for the runtime event.
            return new LCRuntimeChangedEventArgs(
                state,
                ((ElsdStatus)StatusBo.Status).MethodPosttime,
                RuntimeDeciderPriority,
                ((ElsdStatus)StatusBo.Status).Posttime);
        }

        // This method will be called by base methods
        // when it requires to send LC runtime changed event to
        // client (Method Setup Dlg).
        protected override LCRuntimeChangedEventArgs GetRuntimeEventArgs()
        {
            RuntimeStateEnum state = RuntimeStateEnum.InactiveRuntime;
            if (((ElsdStatus)StatusBo.Status).RunState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.Run)
            {
                state = RuntimeStateEnum.ActiveRuntime;
            }

            // Same shape as the post-run event: the method runtime first, the device's current
            // runtime last.
            return new LCRuntimeChangedEventArgs(
                state, 
                ((ElsdStatus)StatusBo.Status).MethodRuntime,
                RuntimeDeciderPriority, 
                ((ElsdStatus)StatusBo.Status).Runtime);
        }

        // This method checks whether the device is in post time state.
        protected override bool IsDeviceInPostRun()
        {
            // Only PostRun counts. Run and every other state return false.
            return ((ElsdStatus)StatusBo.Status).RunState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceRunStates.PostRun;
        }

        // Update the IsControlAllowed property.
        protected override void UpdateIsManualControlAllowed()
        {
            // Manual control depends on three things: the connection state, the container's
            // manual-control mode and whether an acquisition job is running.
            IsControlAllowed = GetIsManualControlAllowed(
                ElsdDeviceStates.Convert(((ElsdStatus)StatusBo.Status).ConnectionState),
                MyContainer.ManualControlMode,
                ((ElsdStatus)StatusBo.Status).IsAcquisitionJobExecuting);
        }

        #endregion

        #endregion

		#region Implementation of IRCStatusDashboardPlugInPowerControl

        #region IPowerControlable

        void IRCStatusDashboardPlugInPowerControl.StandBy()
        {
            // Standby is carried out as the common shutdown-system command, built from the current
            // ELSD configuration and sent as direct control.
            CommonCommand_ShutdownSystem commandShutDown = new CommonCommand_ShutdownSystem((ElsdConfig)ConfigBo.Config);

            ControlCommandService.DoDirectControl(commandShutDown);
        }

        void IRCStatusDashboardPlugInPowerControl.TurnOn()
        {
            // Turning on sends the common get-system-ready command, built from the current
            // configuration.
            CommonCommand_GetSystemReady command = new CommonCommand_GetSystemReady((ElsdConfig)ConfigBo.Config);

            ControlCommandService.DoDirectControl(command);
        }

        #endregion

		#endregion
    }
}
