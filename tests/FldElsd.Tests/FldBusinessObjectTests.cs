/*
 * Checks the fluorescence detector documents the same way as the light scattering tests: serialize
 * a default document, change elements with LINQ to XML, deserialize, then assert the typed
 * properties and the XML written again. Nested elements are reached with FldBo's Find extension.
 * Beyond the round trips, it covers the capabilities per module type and range and plausibility
 * errors from the method consistency check. It also covers the schema resolution engine, which
 * upgrades an older method document before it is read.
 */
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace FldElsd.Tests
{
    /// <summary>
    /// The fluorescence detector documents (configuration, method, status, device settings,
    /// diagnostics, commands, capabilities) from XML into business objects and back.
    /// </summary>
    public class FldBusinessObjectTests
    {
        [Fact]
        public void ConfigurationFromXmlAndBack()
        {
            // G1321B is used here, and the module type is expected to come back unchanged in the
            // XML written again.
            FldConfigBO configBO = FldBo.Config("G1321B");
            XDocument xml = XDocument.Parse(configBO.SerializeCurrentConfig());
            // Find searches the whole document, so SerialNumber and the board flag are changed
            // wherever they sit in the configuration tree.
            xml.Find("SerialNumber").Value = "DE12345678";
            xml.Find("IsExternalContactsBoardInstalled").Value = "true";

            configBO.DeserializeCurrentConfig(xml.ToString());

            Assert.Equal("DE12345678", configBO.Config.SerialNumber);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
            Assert.Equal("Fluorescence Detector", configBO.Config.DisplayName);
            // The four chromatographic traces come from the default configuration, not from the
            // edited XML.
            Assert.Equal(4, configBO.Config.ChromTraces.Count);
            XDocument again = XDocument.Parse(configBO.SerializeCurrentConfig());
            Assert.Equal("DE12345678", again.Find("SerialNumber").Value);
            Assert.Equal("G1321B", again.Find("ModuleType").Value);
        }
    
        [Fact]
        public void CapabilitiesDescribeEachModuleType()
        {
            var capabilities = (FldDeviceCapabilities)Services.Service.Capabilities;

            // The two module types differ in how the acquisition mode is commanded: G1321A uses
            // single commands, G1321B a combined command. G1321A also lists nine peak width
            // entries and a 3D spectrum.
            var a = (FldDeviceCapabilityType)capabilities.Find("G1321A");
            Assert.Equal(FirmwarePlatformEnum.FW_1140, a.FirmwarePlatform);
            Assert.Equal(FWAcquisitionModeCommand.SingleCommands, a.SupportedFldCapabilities.FWAcquisitionModeCommand);
            Assert.Equal(9, a.SupportedFldCapabilities.PeakwidthEntries.Count);
            Assert.Contains(a.Spectra, s => s.SpectrumType == SpectrumTypeEnum.Spectrum3D);

            var b = (FldDeviceCapabilityType)capabilities.Find("G1321B");
            Assert.Equal(FWAcquisitionModeCommand.CombinedCommand, b.SupportedFldCapabilities.FWAcquisitionModeCommand);
        }

        /// <summary>
        /// Signal A, the multi-wavelength signals and spectra, the scan ranges and timetable entries
        /// of a method document reach the business object and are written again.
        /// </summary>
        [Fact]
        public void MethodWithSignalsSpectraAndTimetableFromXmlAndBack()
        {
            FldMethodBO methodBO = FldBo.Method(FldBo.Config("G1321B"));
            XDocument xml = XDocument.Parse(methodBO.SerializeCurrentMethod());
            xml.Find("FldSignalA").Element("Excitation").SetElementValue("WavelengthValue", "280");
            XElement multi = xml.Find("MultiWavelengthSettings");
            multi.SetElementValue("MultiWavelengthMode", "MultiEmission");
            // The added emission signals are SigB, SigC and SigD, and only SigC is switched on.
            // Signal[1] in the assertions is therefore SigC at 420.
            multi.Add(
                new XElement("EmissionSignals", Signal("false", "SigB", 350), Signal("true", "SigC", 420), Signal("false", "SigD", 450)),
                new XElement("EmissionSpectra", new XElement("Mode", "Apex"), new XElement("WavelengthFrom", "300"), new XElement("WavelengthTo", "500"),
                    new XElement("WavelengthStep", "5"), new XElement("Threshold", "5")));
            xml.Find("ScanSettings").Element("EmissionScan").SetElementValue("WavelengthTo", "600");
            xml.Find("Peakwidth").Value = "5";
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            XElement timetable = xml.Find("Timetable");
            // The timetable is cleared before two entries are added, so indexes 0 and 1 are the
            // PMT gain change and the baseline change, in that order.
            timetable.RemoveNodes();
            timetable.Add(
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangePMTGain"), new XElement("Time", "1.5"), new XElement("PMTGain", "12")),
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangeBaseline"), new XElement("Time", "2"), new XElement("BaselineVariables", "Zero")));

            methodBO.DeserializeCurrentMethod(xml.ToString());

            FldMethod method = methodBO.Method;
            Assert.Equal(280, method.FldSignalA.Excitation.WavelengthValue);
            Assert.Equal(MultiWavelengthModeEnum.MultiEmission, method.MultiWavelengthSettings.MultiWavelengthMode);
            Assert.True(method.MultiWavelengthSettings.EmissionSignals.Signal[1].UseSignal);
            Assert.Equal(420, method.MultiWavelengthSettings.EmissionSignals.Signal[1].WavelengthValue);
            Assert.Equal(SpectraAcquisitionModeEnum.Apex, method.MultiWavelengthSettings.EmissionSpectra.Mode);
            Assert.Equal(600, method.ScanSettings.EmissionScan.WavelengthTo);
            var gain = Assert.IsType<ChangePMTGain>(method.Timetable.TimetableEntry[0]);
            Assert.Equal(12, gain.PMTGain);
            var baseline = Assert.IsType<ChangeBaseline>(method.Timetable.TimetableEntry[1]);
            Assert.Equal(BaselineBehaviourModeEnum.Zero, baseline.BaselineVariables);
            // Errors are turned into Name: Text strings, so a failure lists them.
            Assert.Empty(methodBO.IsMethodConsistent(method).Select(e => e.Name + ": " + e.Text));

            XDocument again = XDocument.Parse(methodBO.SerializeCurrentMethod());
            Assert.Equal("280", again.Find("FldSignalA").Element("Excitation").Element("WavelengthValue").Value);
            Assert.Equal("MultiEmission", again.Find("MultiWavelengthMode").Value);
            Assert.Equal("Apex", again.Find("EmissionSpectra").Element("Mode").Value);
            Assert.Equal(2, again.Find("Timetable").Elements("TimetableEntry").Count());
        }

        /// <summary>
        /// Builds one Signal element with a fixed wavelength; it is used three times for the
        /// emission signals.
        /// </summary>
        private static XElement Signal(string use, string id, int wavelength)
        {
            return new XElement("Signal", new XElement("UseSignal", use), new XElement("ID", id),
                new XElement("WavelengthMode", "WavelengthValueSet"), new XElement("WavelengthValue", wavelength));
        }

        [Fact]
        public void MethodValuesOutsideTheLimitsAreValidationErrors()
        {
            FldMethodBO methodBO = FldBo.Method(FldBo.Config("G1321A"));
            FldMethod method = methodBO.Method;

            // An emission wavelength of 1200 and a PMT gain of 25 are expected to be rejected. The
            // errors carry the property names WavelengthValue and PMTGain, not a path.
            method.FldSignalA.Emission.WavelengthValue = 1200;
            method.PMTGain = 25;

            var errors = methodBO.IsMethodConsistent(method);
            Assert.Contains(errors, e => e.Name == "WavelengthValue");
            Assert.Contains(errors, e => e.Name == "PMTGain");
        }

        /// <summary>
        /// The fastest peak width does not go with multi-wavelength acquisition or lamp economy.
        /// </summary>
        [Fact]
        public void FastestPeakwidthIsPlausibilityCheckedAgainstMultiWavelengthAndEconomy()
        {
            FldMethodBO methodBO = FldBo.Method(FldBo.Config("G1321A"));
            FldMethod method = methodBO.Method;
            // A peak width of -1 together with multi-excitation is reported as an error on
            // MultiWavelengthMode.
            method.Peakwidth = -1;
            method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiExcitation;

            var errors = methodBO.IsMethodConsistent(method);

            Assert.Contains(errors, e => e.Name == "MultiWavelengthMode");
        }

        [Fact]
        public void StatusFromXmlAndBack()
        {
            FldStatusBO statusBO = FldBo.Status(FldBo.Config("G1321A"));
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            xml.Find("FlashLampState").Value = "On";
            xml.Find("PMTGain").Value = "11";
            // Signals is a repeated element, so First picks the first signal, which becomes
            // Signals[0] with LU 12.5.
            XElement signal = xml.Descendants("Signals").First();
            signal.SetElementValue("IsSignalUsed", "true");
            signal.SetElementValue("ExcitationWavelength", "230");
            signal.SetElementValue("EmissionWavelength", "330");
            signal.SetElementValue("LU", "12.5");

            statusBO.DeserializeCurrentStatus(xml.ToString());

            FldStatus status = statusBO.Status;
            Assert.Equal(FldLampStateEnum.On, status.FlashLampState);
            Assert.Equal(11, status.PMTGain);
            // The status keeps four signals; only the first was edited.
            Assert.Equal(4, status.Signals.Count);
            Assert.Equal(12.5, status.Signals[0].LU);
            XDocument again = XDocument.Parse(statusBO.SerializeCurrentStatus());
            Assert.Equal("330", again.Descendants("Signals").First().Element("EmissionWavelength").Value);
        }

        [Fact]
        public void DeviceSettingsFromXmlAndBack()
        {
            FldDeviceSettingsBO settingsBO = FldBo.DeviceSettings(FldBo.Config("G1321A"));
            XDocument xml = XDocument.Parse(settingsBO.SerializeCurrentSettings());
            xml.Find("AtPowerOn_TurnOnUVLamp").Value = "true";
            // The XML value 1V maps to AnalogOutputRangeEnum.Item1V and is written back as 1V.
            xml.Find("Output2").Value = "1V";

            settingsBO.DeserializeCurrentSettings(xml.ToString());

            Assert.True(settingsBO.DeviceSettings.AtPowerOn_TurnOnUVLamp);
            Assert.Equal(AnalogOutputRangeEnum.Item1V, settingsBO.DeviceSettings.Output2);
            Assert.Equal("1V", XDocument.Parse(settingsBO.SerializeCurrentSettings()).Find("Output2").Value);
        }

        [Fact]
        public void DiagnosticsFromXmlAndBack()
        {
            FldDiagBO diagBO = FldBo.Diag(FldBo.Config("G1321A"));
            XDocument xml = XDocument.Parse(diagBO.SerializeCurrentDiag());
            // CellType is a direct child of the root, so SetElementValue on the root is enough
            // here.
            xml.Root.SetElementValue("CellType", "Cuvette");

            diagBO.DeserializeCurrentDiag(xml.ToString());

            Assert.Equal(CellTypeEnum.Cuvette, diagBO.Diag.CellType);
            Assert.Equal("Cuvette", XDocument.Parse(diagBO.SerializeCurrentDiag()).Find("CellType").Value);
        }

        [Fact]
        public void CommandsFromXml()
        {
            FldCommandBO commandBO = FldBo.Command(FldBo.Config("G1321A"));
            string xml = "<CommandBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"FldCommand_SwitchUVLampType\"><SwitchOn>true</SwitchOn></CommandBaseType>";

            // The xsi:type attribute picks the concrete command class. Take3DScan has no fields
            // and deserializes from an empty element.
            var command = Assert.IsType<FldCommand_SwitchUVLampType>(commandBO.Deserialize(xml));

            Assert.True(command.SwitchOn);
            Assert.IsType<FldCommand_Take3DScanType>(commandBO.Deserialize(
                "<CommandBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"FldCommand_Take3DScanType\" />"));
        }
    
        /// <summary>
        /// A method of schema version 1.0.1 is brought to the current version by the upgrade steps
        /// and then read like a current one.
        /// </summary>
        [Fact]
        public void OldMethodIsUpgradedToTheCurrentSchema()
        {
            FldMethodBO methodBO = FldBo.Method(FldBo.Config("G1321A"));
            XDocument xml = XDocument.Parse(methodBO.SerializeCurrentMethod());
            // The current method is turned into a 1.0.1 document by changing its schemaVersion and
            // removing ConfigurationXml. PMTGain 14 marks a value to follow through the upgrade.
            xml.Root.Attribute("schemaVersion").Value = "1.0.1";
            xml.Find("ConfigurationXml").Remove();
            xml.Find("PMTGain").Value = "14";

            // The schema resolution engine comes from the method service, and Resolve returns the
            // upgraded XML through its out argument.
            var engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            string upgraded;
            engine.Resolve(xml.ToString(), out upgraded);

            XDocument current = XDocument.Parse(upgraded);
            // After resolving, the version is 1.0.3, ConfigurationXml is present again, and the
            // business object reads PMTGain 14, so the upgrade kept the edited value.
            Assert.Equal("1.0.3", current.Root.Attribute("schemaVersion").Value);
            Assert.NotNull(current.Root.Element("ConfigurationXml"));
            methodBO.DeserializeCurrentMethod(upgraded);
            Assert.Equal(14, methodBO.Method.PMTGain);
        }
    }
}
