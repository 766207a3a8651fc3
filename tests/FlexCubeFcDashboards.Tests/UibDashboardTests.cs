using System;
using System.Collections;
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.UID;
using Agilent.LCDrivers.UID.BusinessObjects;
using Xunit;

namespace FlexCubeFcDashboards.Tests
{
    /// <summary>
    /// The UIB plug-in (037): its status view model's contact and analog output parts from the status XML.
    /// (Its actual rows, voltage output view model and menu items hold WPF types and cannot load under Mono.)
    /// </summary>
    public class UibDashboardTests
    {
        [Fact]
        public void ContactsAndAnalogOutputFollowTheStatusXml()
        {
            // The configuration the host hands the plug-in, with a pump's pressure selected as analog output.
            var driverConfigBO = (UIDConfigBO)((IConfigBOService)Services.Service).Create(null, "G1390B");
            driverConfigBO.Config.AddAvailableAnalogOutSource("G4212A", "DE42120001", 1, "Actual Pressure", "bar", -1000, 1000, 1);
            driverConfigBO.Config.SelectAnalogOutSource("G4212A", "DE42120001", 1);
            // As DashboardPluginBase creates its BOs.
            var provider = new ServiceProvider();
            provider.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            var configBO = (UIDConfigBO)((IConfigBOService)Services.Service).Create(provider);
            configBO.DeserializeCurrentConfig(driverConfigBO.SerializeCurrentConfig());
            var statusBO = (UIDStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            XDocument status = XDocument.Parse(statusBO.SerializeCurrentStatus());
            foreach (XElement contact in status.Root.Element("ExtContactStates").Elements())
            {
                contact.Value = contact.Name == "Contact2" ? "ExtCont_Open" : "ExtCont_Closed";
            }
            statusBO.DeserializeCurrentStatus(status.ToString());

            // StatusViewModel.OnInitialized configures its contact and analog output view models so.
            var contacts = new ExternalContactsViewModel();
            var analogOut = new AnalogOutViewModel();
            Configure(contacts, configBO.Config, statusBO.Status);
            Configure(analogOut, configBO.Config, statusBO.Status);
            Assert.Equal(new[] { false, true, false, false }, Array.ConvertAll(new ArrayList(contacts.Contacts).ToArray(), c => ((ExternalContactViewModel)c).IsContactOpen));
            Assert.Equal("G4212A", analogOut.AnalogOutSourceName);
            Assert.False(analogOut.IsTestSignalActive);

            status.Root.Element("ExtContactStates").Element("Contact2").Value = "ExtCont_Closed";
            status.Root.Element("ExtContactStates").Element("Contact4").Value = "ExtCont_Open";
            status.Root.Element("AnalogOutTestSignalEnabled").Value = "true";
            statusBO.DeserializeCurrentStatus(status.ToString());

            Assert.Equal(new[] { false, false, false, true }, Array.ConvertAll(new ArrayList(contacts.Contacts).ToArray(), c => ((ExternalContactViewModel)c).IsContactOpen));
            Assert.True(analogOut.IsTestSignalActive, status.ToString());
            Assert.Equal("Analog OUT Test Signal", analogOut.AnalogOutSourceName);
        }

        private static void Configure(object viewModel, IUIDConfiguration config, IUIDStatus status)
        {
            string method = viewModel is AnalogOutViewModel ? "SetConfiguration" : "Configure";
            viewModel.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewModel, new object[] { config, status });
        }
    }
}
