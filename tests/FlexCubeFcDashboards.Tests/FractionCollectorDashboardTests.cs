/*
 * Exercises the fraction collector dashboard parts that load without WPF: the plug-in provider's
 * mapping row for the module type, the device description's thermostat header entry and the
 * thermostat switch-on menu item. Non-public members such as GetDeviceInfo, DeviceActionExecuter,
 * SetConfiguration and UpdateConfiguration are reached by reflection through the small helpers at
 * the end. Each test builds its configuration BO through CreateConfigBO. State changes are made by
 * editing serialized configuration or status XML and deserializing it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.FractionCollector;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Xunit;

namespace FlexCubeFcDashboards.Tests
{
    /// <summary>
    /// The fraction collector plug-in: its mapping row, its header from the configuration XML and its menu
    /// actions' driver items from the status XML, run by the sink's executer. (The plug-in class, its status
    /// view model, thermostat icon, tray view model and menu items are WPF objects and cannot load under Mono.)
    /// </summary>
    public class FractionCollectorDashboardTests
    {
        /// <summary>
        /// Builds a G1364C configuration BO over a provider holding transient driver storage and a
        /// well plate service.
        /// </summary>
        private static FractionCollectorConfigBO CreateConfigBO()
        {
            // The services the plug-in adds before it creates its configuration BO (DashboardPluginBase, FractionCollectorControl).
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            // The well plate service is built over the same storage instance that is registered as
            // the driver storage service.
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
            return (FractionCollectorConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1364C");
        }

        [Fact]
        public void MappingRowOfTheDriversConfigurationNamesTheFractionCollectorPlugIn()
        {
            // The module type is the local name of the serialized configuration's root element,
            // which is the key GetDeviceInfo takes.
            string moduleType = XElement.Parse(CreateConfigBO().SerializeCurrentConfig()).Name.LocalName;
            Assembly provider = Assembly.Load("Agilent.LCDrivers.Dashboard.PlugInProvider");
            // GetDeviceInfo is looked up as a static non-public method with one string parameter.
            // If no such method exists, GetMethod returns null and the Invoke throws.
            object row = provider.GetType("Agilent.LCDrivers.Dashboard.PlugInProvider.DashboardPluginsInformation")
                .GetMethod("GetDeviceInfo", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(string) }, null)
                .Invoke(null, new object[] { moduleType });

            // The row must name the assembly file and the full class name of
            // FractionCollectorControl, both derived from the types so the expected values follow
            // a rename.
            Assert.Equal(Path.GetFileName(typeof(FractionCollectorDeviceDescription).Assembly.Location), Value(row, "AssemblyNameControl"));
            Assert.Equal(typeof(FractionCollectorDeviceDescription).Namespace + "." + nameof(FractionCollectorControl), Value(row, "ClassNameControl"));
        }

        [Fact]
        public void HeaderNamesTheConfiguredThermostatAndDropsItWhenRemoved()
        {
            FractionCollectorConfigBO configBO = CreateConfigBO();
            XDocument xml = XDocument.Parse(configBO.SerializeCurrentConfig());
            // Installing the thermostat needs both the flag and a ThermostatConfig element; the
            // header entry then joins type and serial number with a colon, as in
            // "G1330B:DE00000042".
            xml.Root.Element("IsThermostatInstalled").Value = "true";
            xml.Root.Add(new XElement("ThermostatConfig", new XElement("Type", "G1330B"), new XElement("SerialNumber", "DE00000042")));
            configBO.DeserializeCurrentConfig(xml.ToString());
            var description = new FractionCollectorDeviceDescription();

            Configure(description, "SetConfiguration", configBO.Config);
            Assert.Equal("G1330B:DE00000042", Assert.Single(Thermostat(description)).Value);

            xml.Root.Element("IsThermostatInstalled").Value = "false";
            configBO.DeserializeCurrentConfig(xml.ToString());
            // UpdateConfiguration on the same description must drop the entry once the flag is
            // false, even though the ThermostatConfig element is still in the XML.
            Configure(description, "UpdateConfiguration", configBO.Config);
            Assert.Empty(Thermostat(description));
        }

        [Fact]
        public void ThermostatMenuActionSendsItsDriverCommandOnlyWhileTheStatusShowsItOff()
        {
            FractionCollectorConfigBO configBO = CreateConfigBO();
            configBO.Config.IsThermostatInstalled = true;
            var statusBO = (FractionCollectorStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            // Both callbacks of the control command service add to sent, so whichever path a
            // command takes, it lands in this list.
            var sent = new List<string>();
            // As DashboardPluginBase joins the driver items to the provider's host commands.
            ((ServiceProvider)configBO.Config.ServiceProvider).Add(typeof(IControlCommandService),
                new ControlCommandService(configBO, sent.Add, sent.Add));
            // SwitchThermostatOnDeviceAction's driver item, initialized as DashboardDeviceAction does it.
            var item = new SwitchThermostatOnItem();
            item.Initialize(configBO, statusBO, configBO.Config.ServiceProvider);
            // The item starts disabled; it is expected to turn enabled only once the status shows
            // online with the thermostat off.
            Assert.False(item.Enabled);

            XDocument status = XDocument.Parse(statusBO.SerializeCurrentStatus());
            status.Root.Element("ConnectionState").Value = "eOnline";
            status.Root.Element("ThermostatPowerOn").Value = "false";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.True(item.Enabled, status.ToString());

            // PlugInCommandSink hands each DashboardDeviceAction its DeviceActionExecuter, which runs the item.
            Type executer = typeof(LCDeviceDescription).Assembly
                .GetType("Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.DeviceActionExecuter", true);
            // The executer type is not public and is created with nonPublic true. Running the item
            // must send exactly one command, whose SwitchOn element is "true".
            executer.GetMethod("Execute").Invoke(Activator.CreateInstance(executer, true), new object[] { item });
            XElement command = XElement.Parse(Assert.Single(sent));
            Assert.Equal("true", command.Element("SwitchOn").Value);

            // Once the status reports the thermostat on, the item must be disabled again.
            status.Root.Element("ThermostatPowerOn").Value = "true";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.False(item.Enabled);
        }

        /// <summary>
        /// Yields the header entries with ID "Thermostat", or an empty sequence when none is
        /// configured.
        /// </summary>
        private static IEnumerable<IRCKeyValueString> Thermostat(IRCConfigModuleDescription description)
        {
            return description.AdditionalDescriptions.Where(entry => entry.ID == "Thermostat");
        }

        /// <summary>
        /// Reads a public property of the mapping row by reflection, since the row's type is only
        /// known at run time.
        /// </summary>
        private static object Value(object row, string property)
        {
            return row.GetType().GetProperty(property).GetValue(row);
        }

        /// <summary>
        /// Calls a non-public instance method of DeviceDescription that takes one configuration; a
        /// wrong name makes GetMethod return null and Invoke throw NullReferenceException.
        /// </summary>
        private static void Configure(DeviceDescription description, string method, IConfiguration config)
        {
            typeof(DeviceDescription).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(description, new object[] { config });
        }
    }
}
