/*
 * Follows one pump status change from the status XML, through the LC status bar information, into
 * the provider's aggregated status. The status is serialized, its run and not-ready elements are
 * rewritten as text, and the result is deserialized into the status object the status bar wraps.
 * The aggregation then reads that status bar through a fake plug-in.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Xunit;

namespace Dashboard.Tests
{
    public class StatusBarTests
    {
        [Fact]
        public void PlugInStatusBarTakesTheModuleStatesFromTheStatusXml()
        {
            var services = new ServiceProvider();
            services.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            var configBO = (PumpConfigBO)((IConfigBOService)Services.Service).Create(services, "G1312A");
            var statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(configBO);

            IRCDeviceStatusBarInformation statusBar = new LCStatusBarInformation((ILCConfiguration)configBO.Config, (ILCStatus)statusBO.Status);
            Assert.Equal(EDeviceRunStates.Unknown, statusBar.DeviceStates.RunState);

            string xml = statusBO.SerializeCurrentStatus();
            // Both replacements depend on the default status holding eUnknown in these elements.
            // The originally serialized XML is passed as the assertion message below, so a
            // mismatch shows what was actually serialized.
            statusBO.DeserializeCurrentStatus(xml.Replace(">eUnknown</RunState>", ">eRRun</RunState>").Replace(">eUnknown</NotReadyState>", ">eNotReady</NotReadyState>"));

            Assert.True(statusBar.DeviceStates.RunState == EDeviceRunStates.Run, xml);
            Assert.Equal(EDeviceReadyStates.NotReady, statusBar.DeviceStates.ReadyState);

            // The provider's aggregation reads the LC status bar's states under its own names.
            var aggregated = new AggregatedStatusInformation();
            // The fake gets a bare configuration root and a null provider; only its StatusBar
            // takes part in the aggregation.
            aggregated.Update(new List<IPlugInWrapper> { new FakePlugIn("<PumpConfig/>", null) { StatusBar = statusBar } });
            Assert.Equal(EDeviceRunStates.RUNNING, aggregated.BasicStates.BasicStates.RunState);
            Assert.Equal(EDeviceReadyStates.NOT_READY, aggregated.BasicStates.BasicStates.ReadyState);
        }
    }
}
