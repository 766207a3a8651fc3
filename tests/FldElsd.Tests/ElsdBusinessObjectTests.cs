/*
 * Tests take the detector's XML documents through its business objects both ways. Each test
 * serializes a default object, edits elements with LINQ to XML, deserializes, asserts the typed
 * properties and often serializes again. Business objects come from the `ElsdBo` helpers; a
 * method, status, settings or command object is always built from a configuration object. Derived
 * timetable entries and commands are chosen in the XML by `xsi:type`.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Xunit;

namespace FldElsd.Tests
{
    /// <summary>
    /// The light scattering detector documents (configuration, method, status, device settings,
    /// commands, capabilities) from XML into business objects and back.
    /// </summary>
    public class ElsdBusinessObjectTests
    {
        /// <summary>
        /// The capability for the detector's module type is looked up in the service's
        /// capabilities, and the test expects the external contacts board to be reported as
        /// unsupported.
        /// </summary>
        [Fact]
        public void CapabilitiesDescribeTheDetector()
        {
            var capabilities = (ElsdDeviceCapabilitiesType)Services.Service.Capabilities;

            var elsd = (ElsdDeviceCapabilityType)capabilities.Find(ElsdBo.ModuleType);

            Assert.Equal(ElsdBo.ModuleType, elsd.ModuleType);
            Assert.False(elsd.SupporteElsdCapabilities.IsExternalContactsBoardSupported);
        }

        /// <summary>
        /// Edits the port and pressure unit in the serialized configuration, reads it back, and
        /// checks both edits, the default display name and the trace counts (1 chromatogram, 2
        /// auxiliary). It then serializes again to check that the pressure unit is written under
        /// its enum name.
        /// </summary>
        [Fact]
        public void ConfigurationFromXmlAndBack()
        {
            ElsdConfigBO configBO = ElsdBo.Config();
            XDocument xml = XDocument.Parse(configBO.SerializeCurrentConfig());
            xml.Root.SetElementValue("ComPort", "COM4");
            xml.Root.SetElementValue("PressureUnit", "Unit_Psi");

            configBO.DeserializeCurrentConfig(xml.ToString());

            Assert.Equal("COM4", configBO.Config.ComPort);
            Assert.Equal(ElsdConfigPressureUnit.Unit_Psi, configBO.Config.PressureUnit);
            Assert.Equal("Evaporative Light Scattering Detector", configBO.Config.DisplayName);
            Assert.Equal(1, configBO.Config.ChromTraces.Count);
            Assert.Equal(2, configBO.Config.AuxTraces.Count);
            XDocument again = XDocument.Parse(configBO.SerializeCurrentConfig());
            Assert.Equal("Unit_Psi", again.Root.Element("PressureUnit").Value);
        }

        /// <summary>
        /// Temperature, gain, sampling, stop time and timetable of a method document reach the
        /// business object and are written again.
        /// </summary>
        [Fact]
        public void MethodWithTimetableFromXmlAndBack()
        {
            ElsdMethodBO methodBO = ElsdBo.Method(ElsdBo.Config());
            XDocument xml = XDocument.Parse(methodBO.SerializeCurrentMethod());
            xml.Root.SetElementValue("Temperature", "60");
            xml.Root.SetElementValue("Gain", "4");
            xml.Root.SetElementValue("SampleTime", "200_ms_5_Hz");
            xml.Root.SetElementValue("NoiseFilter", "2_s");
            xml.Root.Element("Stoptime").SetElementValue("StopTimeValue", "5");
            // The standard XML Schema instance namespace, which the `xsi:type` attributes below
            // need so that each timetable entry is read as its derived type.
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            XElement timetable = xml.Root.Element("Timetable");
            // The default timetable entries are removed first, so the two added entries are the
            // only ones and their indexes 0 and 1 are known.
            timetable.RemoveNodes();
            timetable.Add(
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangeGainType"), new XElement("Time", "1.5"), new XElement("Gain", "8")),
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangeTemperatureType"), new XElement("Time", "2"), new XElement("Temperature", "70")));

            methodBO.DeserializeCurrentMethod(xml.ToString());

            ElsdMethod method = methodBO.Method;
            Assert.Equal(60, method.Temperature);
            Assert.Equal(4, method.Gain);
            Assert.Equal(SampleTimeEnumType.Item200_ms_5_Hz, method.SampleTime);
            Assert.Equal(NoiseFilterEnumType.Item2_s, method.NoiseFilter);
            Assert.Equal(5, method.Stoptime.StopTimeValue);
            var gain = Assert.IsType<ChangeGainType>(method.Timetable.TimetableEntry[0]);
            Assert.Equal(8, gain.Gain);
            var temperature = Assert.IsType<ChangeTemperatureType>(method.Timetable.TimetableEntry[1]);
            Assert.Equal(70, temperature.Temperature);
            // Each validation error is turned into "Name: Text", so a failure shows the messages
            // rather than bare objects.
            Assert.Empty(methodBO.IsMethodConsistent(method).Select(e => e.Name + ": " + e.Text));

            XDocument again = XDocument.Parse(methodBO.SerializeCurrentMethod());
            Assert.Equal("200_ms_5_Hz", again.Root.Element("SampleTime").Value);
            Assert.Equal(2, again.Root.Element("Timetable").Elements("TimetableEntry").Count());
        }

        /// <summary>
        /// A temperature of 150 and a gain of 20 have to produce validation errors named after
        /// those two properties; other errors may also be present.
        /// </summary>
        [Fact]
        public void MethodValuesOutsideTheLimitsAreValidationErrors()
        {
            ElsdMethodBO methodBO = ElsdBo.Method(ElsdBo.Config());
            ElsdMethod method = methodBO.Method;

            method.Temperature = 150;
            method.Gain = 20;

            var errors = methodBO.IsMethodConsistent(method);
            Assert.Contains(errors, e => e.Name == "Temperature");
            Assert.Contains(errors, e => e.Name == "Gain");
        }

        /// <summary>
        /// Firmware 14 allows the fast sample times: the configuration check keeps the base
        /// result, so the method stays consistent (the ELSD driver downloads only such a method).
        /// </summary>
        [Fact]
        public void FastSampleTimeWithFirmware14StaysConsistent()
        {
            // With firmware "14" in the configuration, the 17 ms sample time must give
            // `Consistent` and must add no errors to the list passed in.
            ElsdConfigBO configBO = ElsdBo.Config();
            configBO.Config.FirmwareVersion = "14";
            ElsdMethod method = ElsdBo.Method(configBO).Method;
            method.SampleTime = SampleTimeEnumType.Item17_ms_1_60_Hz;
            var errors = new List<BOValidationError>();

            Assert.Equal(ResolutionEnum.Consistent, method.IsConsistentWithConfig(errors));
            Assert.Empty(errors);
        }

        /// <summary>
        /// The XML run state "eRRun" has to map to `DeviceRunStates.Run`, and serializing again
        /// must write "eRRun" back.
        /// </summary>
        [Fact]
        public void StatusFromXmlAndBack()
        {
            ElsdStatusBO statusBO = ElsdBo.Status(ElsdBo.Config());
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            xml.Root.SetElementValue("Temperature", "55.5");
            xml.Root.SetElementValue("LightSource", "true");
            xml.Root.SetElementValue("RunState", "eRRun");

            statusBO.DeserializeCurrentStatus(xml.ToString());

            Assert.Equal(55.5, statusBO.Status.Temperature);
            Assert.True(statusBO.Status.LightSource);
            Assert.Equal(DeviceRunStates.Run, statusBO.Status.RunState);
            Assert.Equal("eRRun", XDocument.Parse(statusBO.SerializeCurrentStatus()).Root.Element("RunState").Value);
        }

        /// <summary>
        /// Only `LampOn` is edited, so `GasValveOn` has to keep its default of false through the
        /// round trip.
        /// </summary>
        [Fact]
        public void DeviceSettingsFromXmlAndBack()
        {
            ElsdDeviceSettingsBO settingsBO = ElsdBo.DeviceSettings(ElsdBo.Config());
            XDocument xml = XDocument.Parse(settingsBO.SerializeCurrentSettings());
            xml.Root.SetElementValue("LampOn", "true");

            settingsBO.DeserializeCurrentSettings(xml.ToString());

            Assert.True(settingsBO.DeviceSettings.LampOn);
            Assert.False(settingsBO.DeviceSettings.GasValveOn);
            Assert.Equal("true", XDocument.Parse(settingsBO.SerializeCurrentSettings()).Root.Element("LampOn").Value);
        }

        [Fact]
        public void CommandsFromXmlAndBack()
        {
            // `Deserialize` picks the command class from the `xsi:type` attribute. The namespace
            // declaration is built into each XML string because the strings are written out by
            // hand.
            ElsdCommandsBO commandBO = ElsdBo.Command(ElsdBo.Config());
            const string xsi = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";

            var gasValve = Assert.IsType<ElsdCommand_SwitchGasValveType>(commandBO.Deserialize(
                "<CommandBaseType " + xsi + " xsi:type=\"ElsdCommand_SwitchGasValveType\"><SwitchOn>true</SwitchOn></CommandBaseType>"));
            Assert.True(gasValve.SwitchOn);
            Assert.IsType<ElsdCommand_ExecuteAutozeroType>(commandBO.Deserialize("<CommandBaseType " + xsi + " xsi:type=\"ElsdCommand_ExecuteAutozeroType\" />"));

            // The lamp command is serialized and then deserialized, so its type and `SwitchOn`
            // have to survive the round trip.
            var lamp = new ElsdCommand_SwitchLampType(commandBO.Config) { SwitchOn = true };
            Assert.True(Assert.IsType<ElsdCommand_SwitchLampType>(commandBO.Deserialize(commandBO.Serialize(lamp))).SwitchOn);
        }
    }
}
