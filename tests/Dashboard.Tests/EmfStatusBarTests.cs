/*
 * Checks that the status bar information built over a pump's configuration and status objects
 * reports the module's maintenance feedback state, and that it follows a later status change. The
 * status is serialized, its EMF elements are replaced as text, and the result is deserialized into
 * the same status object the status bar wraps.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Xunit;
using EMFStateEnum = Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum;

namespace Dashboard.Tests
{
    public class EmfStatusBarTests
    {
        [Fact]
        public void StatusBarShowsTheModulesMaintenanceFeedbackFromTheStatusXml()
        {
            var services = new ServiceProvider();
            services.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            var configBO = (PumpConfigBO)((IConfigBOService)Services.Service).Create(services, "G1312A");
            var statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            // The EMF information is taken once here and asserted on again after the status
            // changes, so the test shows that it reads the live status object.
            IRCEMFInformation emf = ((IRCDeviceStatusBarInformation)new LCStatusBarInformation((ILCConfiguration)configBO.Config, (ILCStatus)statusBO.Status)).EMFInformation;

            Assert.Equal(EMFStateEnum.Ok, emf.EMFState);

            // The replacement only works if the serialized default holds this exact Ok element
            // with an empty description; otherwise the XML stays unchanged and the Warning
            // assertions fail.
            statusBO.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus().Replace("<EMFState>Ok</EMFState><EMFStateDescription />",
                "<EMFState>Warning</EMFState><EMFStateDescription>Seal wear limit</EMFStateDescription>"));

            Assert.Equal(EMFStateEnum.Warning, emf.EMFState);
            Assert.Equal("Seal wear limit", emf.Description);
        }
    }
}
