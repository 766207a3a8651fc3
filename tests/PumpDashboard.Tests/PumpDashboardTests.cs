/*
 * Tests the pump dashboard's QuickMix view model and its power menu items against a G1312A pump
 * whose status is driven by editing status XML. The constructor builds the business objects from
 * the same services the pump driver registers, then keeps an XDocument of the serialized status
 * marked online. Receive changes one element of that document and reads the whole of it back into
 * the status object the items were initialized with, so they see the new state. Commands the items
 * execute are captured in m_sent instead of reaching a device.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Xunit;

namespace PumpDashboard.Tests
{
    /// <summary>
    /// The pump plug-in (033): its status view model's QuickMix part from the status XML and its
    /// power menu actions' driver items. (PumpStatusViewModel, its actuals, bottles and emulation view
    /// models and the menu items hold WPF types and cannot load under Mono.)
    /// </summary>
    public class PumpDashboardTests
    {
        /// <summary>
        /// Both callbacks of the control command service append here, so the entries are in the
        /// order the commands were sent.
        /// </summary>
        private readonly List<string> m_sent = new List<string>();
        private readonly PumpConfigBO m_configBO;
        private readonly PumpStatusBO m_statusBO;
        private readonly XDocument m_status;

        public PumpDashboardTests()
        {
            // The services PumpControl.OnAddServices adds to the provider before the BOs are created.
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            m_configBO = (PumpConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1312A");
            m_statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            // As DashboardPluginBase joins the driver items to the provider's host commands.
            provider.Add(typeof(IControlCommandService), new ControlCommandService(m_configBO, m_sent.Add, m_sent.Add));
            // The kept document starts from the serialized defaults with ConnectionState set to
            // eOnline, and every later Receive reads it back with that value.
            m_status = XDocument.Parse(m_statusBO.SerializeCurrentStatus());
            m_status.Root.Element("ConnectionState").Value = "eOnline";
        }

        private void Receive(string element, string value)
        {
            // The whole document is deserialized, so earlier edits such as the online state stay
            // in effect.
            m_status.Root.Element(element).Value = value;
            m_statusBO.DeserializeCurrentStatus(m_status.ToString());
        }

        [Fact]
        public void BlendAssistStaysOffForAPumpWithoutQuickMixWhateverTheStatusXmlReports()
        {
            // The G1312A configuration does not support QuickMix, yet the status is made to report
            // QuickMix enabled to show that the view model follows the configuration.
            Assert.False(m_configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported);
            m_status.Root.Element("QuickMixStatus").Element("Enabled").Value = "true";
            m_statusBO.DeserializeCurrentStatus(m_status.ToString());
            Assert.True(m_statusBO.Status.QuickMixStatus.Enabled);

            // PumpStatusViewModel.OnInitialized configures its QuickMix view model so.
            Type type = typeof(Agilent.LCDrivers.Dashboard.Pump.PumpControl).Assembly.GetType("Agilent.LCDrivers.Dashboard.Pump.QuickMixViewModel");
            // The view model is not reachable at compile time, so it is created and configured
            // through reflection; renaming the type, Configure or IsBlendAssistEnabled breaks this
            // test only at run time.
            object quickMix = Activator.CreateInstance(type, true);
            type.GetMethod("Configure", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(quickMix, new object[] { m_configBO.Config, m_statusBO.Status });

            Assert.False((bool)type.GetProperty("IsBlendAssistEnabled").GetValue(quickMix));
        }

        [Fact]
        public void PowerMenuActionsSendTheSwitchCommandOnlyForTheOtherPowerStateOfTheStatusXml()
        {
            // SwitchPumpOnDeviceAction's and SwitchPumpOffDeviceAction's driver items, initialized as DashboardDeviceAction does it.
            var on = new SwitchPowerOnItem();
            var off = new SwitchPowerOffItem();
            on.Initialize(m_configBO, m_statusBO, m_configBO.Config.ServiceProvider);
            off.Initialize(m_configBO, m_statusBO, m_configBO.Config.ServiceProvider);
            // The default status does not enable switching on.
            Assert.False(on.Enabled);

            Receive("PumpPower", "Pump_Off");
            Assert.True(on.Enabled, m_status.ToString());
            Assert.False(off.Enabled);
            on.Execute();
            // Single fails if executing sent more than one command; the one sent carries State On.
            Assert.Equal("On", XElement.Parse(Assert.Single(m_sent)).Element("State").Value);

            Receive("PumpPower", "Pump_On");
            Assert.False(on.Enabled);
            Assert.True(off.Enabled);
            off.Execute();
            // The off command is the second entry, with the On command still first.
            Assert.Equal("Off", XElement.Parse(m_sent[1]).Element("State").Value);
        }
    }
}
