/*
 * Feeds the ELSD status bar information from an ELSD status BO and checks the connection, run,
 * ready, error and EMF states it reports. The status bar is built once over the BO's status object
 * and read again after each DeserializeCurrentStatus, so it follows that object without being
 * rebuilt. All edits are exact string replacements on the default serialized status.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Elsd;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Xunit;
using DashboardEMFState = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.EMFStateEnum;

namespace CeElsdDashboards.Tests
{
    /// <summary>
    /// The light scattering plug-in's status bar, fed from the status XML of the ELSD status BO.
    /// (The plug-in class, its actuals, icons and command handlers need WPF.)
    /// </summary>
    public class ElsdDashboardTests
    {
        private static ElsdStatusBO CreateStatus(out ElsdConfigBO configBO)
        {
            configBO = (ElsdConfigBO)((IConfigBOService)Services.Service).Create(null, "G4218A");
            return (ElsdStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        [Fact]
        public void StatusBarTakesEveryReportedStateFromTheStatusXml()
        {
            ElsdConfigBO configBO;
            ElsdStatusBO statusBO = CreateStatus(out configBO);
            // Built over configBO.Config and statusBO.Status, the same status object that later
            // deserialization updates.
            IRCDeviceStatusBarInformation statusBar = new ElsdStatusBarInformation(configBO.Config, statusBO.Status);
            var emf = (EMFControlViewModel)statusBar.EMFInformation;
            Assert.Equal(EDeviceConnectionStates.STATE_DISCONNECTED, statusBar.DeviceStates.ConnectionState);
            // While offline, EMF reads as Limit with a not-available text.
            Assert.Equal(DashboardEMFState.Limit, emf.EMFState);
            Assert.Equal("EMF information is not available while the module is offline", emf.EMFDescription);

            string xml = statusBO.SerializeCurrentStatus();
            // The edits bring the module online, running, not ready and in error, with an EMF
            // Warning described as Nebulizer.
            statusBO.DeserializeCurrentStatus(xml
                .Replace("<ConnectionState>eOffline</ConnectionState>", "<ConnectionState>eOnline</ConnectionState>")
                .Replace("<RunState>eUnknown</RunState>", "<RunState>eRRun</RunState>")
                .Replace("<NotReadyState>eUnknown</NotReadyState>", "<NotReadyState>eNotReady</NotReadyState>")
                .Replace("<ErrorState>eUnknown</ErrorState>", "<ErrorState>eError</ErrorState>")
                .Replace("<EMFStatus><EMFState>Ok</EMFState><EMFStateDescription />", "<EMFStatus><EMFState>Warning</EMFState><EMFStateDescription>Nebulizer</EMFStateDescription>"));

            Assert.Equal(EDeviceConnectionStates.STATE_CONNECTED, statusBar.DeviceStates.ConnectionState);
            Assert.Equal(EDeviceRunStates.RUN_RUNNING, statusBar.DeviceStates.RunState);
            Assert.Equal(EDeviceReadyStates.READY_NOT, statusBar.DeviceStates.ReadyState);
            Assert.Equal(EDeviceErrorStates.ERROR_ERROR, statusBar.DeviceStates.ErrorState);
            // A reported Warning still shows as Limit on the dashboard, while the description
            // passes through unchanged.
            Assert.Equal(DashboardEMFState.Limit, emf.EMFState);
            Assert.Equal("Nebulizer", emf.EMFDescription);

            // Each run state the module reports has its own state on the status bar (none throws).
            string online = xml.Replace("<ConnectionState>eOffline</ConnectionState>", "<ConnectionState>eOnline</ConnectionState>");
            var seen = new System.Collections.Generic.HashSet<EDeviceRunStates>();
            foreach (string runState in new[] { "eUnknown", "eRStandby", "eRIdle", "eRPrerun", "eRInjecting", "eRRun", "eRPostrun" })
            {
                statusBO.DeserializeCurrentStatus(online.Replace("<RunState>eUnknown</RunState>", "<RunState>" + runState + "</RunState>"));
                seen.Add(statusBar.DeviceStates.RunState);
            }
            // Seven reported run states give seven distinct status bar run states, and one of them
            // is RUN_ONLINE.
            Assert.Equal(7, seen.Count);
            Assert.Contains(EDeviceRunStates.RUN_ONLINE, seen);
        }
    }
}
