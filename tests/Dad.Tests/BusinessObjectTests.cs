/*
 * Most tests get a business object from Bo and serialize its default document. They edit elements
 * reached with Find, deserialize the edited XML, then check both the typed properties and a fresh
 * serialization. Validation tests change the typed method directly and look for error names in the
 * results of IsMethodConsistent. Each test picks its module type because that type decides which
 * fields and signals exist. The last test sends an older method through the schema resolution
 * engine before reading it.
 */
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;
using Ser = Agilent.LCDrivers.Dad.Serializer;

namespace Dad.Tests
{
    /// <summary>
    /// The detector documents (configuration, method, status, device settings, diagnostics,
    /// commands, capabilities) from XML into business objects and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesDescribeEachModuleType()
        {
            // Capabilities come from the service itself; Find takes a module type string and
            // returns a base type that is cast to DadDeviceCapabilityType.
            var capabilities = (DadDeviceCapabilities)Services.Service.Capabilities;

            var dad = (DadDeviceCapabilityType)capabilities.Find("G1315A");
            Assert.Equal(5, dad.NumberOfSignalsSupported);
            Assert.Equal(FirmwarePlatformEnum.Leonardo, dad.FirmwarePlatform);
            Assert.True(dad.SupportedDadCapabilities.IsVisLampSupported);
            Assert.Equal(SlitRangeEnum.Item1mmTo16mm, dad.SupportedDadCapabilities.SlitRange);

            // G4212A differs from G1315A in platform, signal count and cell tag, and has seven
            // lamp intensity limits.
            var nucleus = (DadDeviceCapabilityType)capabilities.Find("G4212A");
            Assert.Equal(8, nucleus.NumberOfSignalsSupported);
            Assert.Equal(FirmwarePlatformEnum.Nucleus, nucleus.FirmwarePlatform);
            Assert.True(nucleus.SupportedDadCapabilities.IsCellTagRequired);
            Assert.Equal(7, nucleus.Diagnostics.LampIntensityLimits.Count);

            // G1365D reports itself as an Mwd without spectra acquisition, which the method test
            // below relies on for G1365C too.
            var mwd = (DadDeviceCapabilityType)capabilities.Find("G1365D");
            Assert.Equal(DeviceTypeEnum.Mwd, mwd.SupportedDadCapabilities.DeviceType);
            Assert.False(mwd.SupportedDadCapabilities.IsSpectraAcquisitionSupported);
        }

        [Fact]
        public void ConfigurationFromXmlAndBack()
        {
            DadConfigBO configBO = Bo.Config("G4212A");
            XDocument xml = XDocument.Parse(configBO.SerializeCurrentConfig());
            // Find edits the first matching descendant in place, so the change is in the XML that
            // is deserialized next.
            xml.Find("SerialNumber").Value = "DE12345678";
            xml.Find("IsExternalContactsBoardInstalled").Value = "true";

            configBO.DeserializeCurrentConfig(xml.ToString());

            Assert.Equal("DE12345678", configBO.Config.SerialNumber);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
            // DisplayName and the eight ChromTraces were not edited, so they show that
            // deserializing keeps the values the module type gives.
            Assert.Equal("1290 Diode Array Detector", configBO.Config.DisplayName);
            Assert.Equal(8, configBO.Config.ChromTraces.Count);
            // A second serialization shows the edited serial number is written out again and
            // ModuleType is kept.
            XDocument again = XDocument.Parse(configBO.SerializeCurrentConfig());
            Assert.Equal("DE12345678", again.Find("SerialNumber").Value);
            Assert.Equal("G4212A", again.Find("ModuleType").Value);
        }

        /// <summary>
        /// Signals, peak width, spectra and timetable entries of a method document reach the
        /// business object and are written again.
        /// </summary>
        [Fact]
        public void MethodWithSignalsSpectraAndTimetableFromXmlAndBack()
        {
            DadMethodBO methodBO = Bo.Method(Bo.Config("G1315C"));
            XDocument xml = XDocument.Parse(methodBO.SerializeCurrentMethod());
            // ElementAt(1) is the second Signal element, which maps to Signal[1] of the typed
            // method.
            XElement signalB = xml.Find("Signals").Elements("Signal").ElementAt(1);
            signalB.SetElementValue("UseSignal", "true");
            signalB.SetElementValue("Wavelength", "280");
            signalB.SetElementValue("Bandwidth", "8");
            xml.Find("Peakwidth").Value = "3";
            XElement spectra = xml.Find("SpectraAcquisition");
            // Enum values are written by member name, e.g. SpecAcq_All.
            spectra.SetElementValue("SpectraAcqMode", "SpecAcq_All");
            spectra.SetElementValue("SpectraRangeFrom", "190");
            spectra.SetElementValue("SpectraRangeTo", "600");
            spectra.SetElementValue("SpectraStep", "2");
            // Timetable entries are polymorphic: the xsi:type attribute in the XML Schema instance
            // namespace picks ChangeSpectraAcqMode or ChangeSignal on deserialization.
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // Entry order is kept, so index 0 is the spectra change at 1.5 and index 1 is the
            // signal change at 2.
            xml.Find("Timetable").Add(
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangeSpectraAcqMode"), new XElement("Time", "1.5"), new XElement("SpectraAcqMode", "SpecAcq_None")),
                new XElement("TimetableEntry", new XAttribute(xsi + "type", "ChangeSignal"), new XElement("Time", "2"),
                    new XElement("Signal", new XElement("UseSignal", "true"), new XElement("ID", "SigC"), new XElement("Wavelength", "230"),
                        new XElement("Bandwidth", "8"), new XElement("UseReference", "false"), new XElement("RefWavelength", "360"), new XElement("RefBandwidth", "100"))));

            methodBO.DeserializeCurrentMethod(xml.ToString());

            DadMethod method = methodBO.Method;
            Assert.True(method.Signals.Signal[1].UseSignal);
            Assert.Equal(280, method.Signals.Signal[1].Wavelength);
            Assert.Equal(3, method.Peakwidth);
            Assert.Equal(SpectraAcqModeEnum.SpecAcq_All, method.SpectraAcquisition.SpectraAcqMode);
            var spectraOff = Assert.IsType<ChangeSpectraAcqMode>(method.Timetable.TimetableEntry[0]);
            Assert.Equal(SpectraAcqModeEnum.SpecAcq_None, spectraOff.SpectraAcqMode);
            var signal = Assert.IsType<ChangeSignal>(method.Timetable.TimetableEntry[1]);
            Assert.Equal(SignalIDEnum.SigC, signal.Signal.ID);
            // Turning the errors into "Name: Text" strings makes a failure list them readably; an
            // empty list means the edited method is consistent.
            Assert.Empty(methodBO.IsMethodConsistent(method).Select(e => e.Name + ": " + e.Text));

            XDocument again = XDocument.Parse(methodBO.SerializeCurrentMethod());
            Assert.Equal("280", again.Find("Signals").Elements("Signal").ElementAt(1).Element("Wavelength").Value);
            Assert.Equal("SpecAcq_All", again.Find("SpectraAcquisition").Element("SpectraAcqMode").Value);
            Assert.Equal("600", again.Find("SpectraRangeTo").Value);
            // Both appended timetable entries are written back.
            Assert.Equal(2, again.Find("Timetable").Elements("TimetableEntry").Count());
        }

        /// <summary>
        /// A method is fitted to its module type: the signals it supports, a slit only where there
        /// is one, the visible lamp only where there is one, spectra only on a diode array.
        /// </summary>
        [Fact]
        public void MethodFollowsTheCapabilitiesOfTheModuleType()
        {
            // G1315A has five signals, a visible lamp, a slit and spectra; each Specified flag
            // tells whether that field is present.
            DadMethod dad = Bo.Method(Bo.Config("G1315A")).Method;
            Assert.Equal(5, dad.Signals.Signal.Count);
            Assert.True(dad.VISLampRequiredSpecified);
            Assert.True(dad.SlitwidthSpecified);
            Assert.True(dad.SpectraAcquisitionSpecified);

            // G7151A has eight signals but neither a visible lamp nor a slit.
            DadMethod ceDad = Bo.Method(Bo.Config("G7151A")).Method;
            Assert.Equal(8, ceDad.Signals.Signal.Count);
            Assert.False(ceDad.VISLampRequiredSpecified);
            Assert.False(ceDad.SlitwidthSpecified);

            DadMethod mwd = Bo.Method(Bo.Config("G1365C")).Method;
            Assert.False(mwd.SpectraAcquisitionSpecified);
        }

        [Fact]
        public void MethodValuesOutsideTheLimitsAreValidationErrors()
        {
            DadMethodBO methodBO = Bo.Method(Bo.Config("G1315C"));
            DadMethod method = methodBO.Method;

            // A 1000 nm wavelength and a negative peak width are out of range; errors are matched
            // by the Name of the offending property.
            method.Signals.Signal[0].Wavelength = 1000;
            method.Peakwidth = -3;

            var errors = methodBO.IsMethodConsistent(method);
            Assert.Contains(errors, e => e.Name == "Wavelength");
            Assert.Contains(errors, e => e.Name == "Peakwidth");
        }

        /// <summary>
        /// The spectral range must rise, and range and step must not give more than 1024 points.
        /// </summary>
        [Fact]
        public void SpectraRangeAndStepArePlausibilityChecked()
        {
            DadMethodBO methodBO = Bo.Method(Bo.Config("G1315C"));
            DadMethod method = methodBO.Method;

            // A falling range is reported on both sides, From and To.
            method.SpectraAcquisition.SpectraRangeFrom = 400;
            method.SpectraAcquisition.SpectraRangeTo = 300;
            var errors = methodBO.IsMethodConsistent(method);
            Assert.Contains(errors, e => e.Name == "SpectraRangeFrom");
            Assert.Contains(errors, e => e.Name == "SpectraRangeTo");

            method.SpectraAcquisition.SpectraRangeFrom = 190;
            method.SpectraAcquisition.SpectraRangeTo = 900;
            // From 190 to 900 in steps of 0.5 gives 710 / 0.5 + 1 = 1421 points, more than 1024,
            // so the step is flagged while spectra acquisition is SpecAcq_None.
            method.SpectraAcquisition.SpectraStep = 0.5;
            method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_None;
            Assert.Contains(methodBO.IsMethodConsistent(method), e => e.Name == "SpectraStep");

            // Every spectrum stored: the number of points is not limited.
            method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
            Assert.DoesNotContain(methodBO.IsMethodConsistent(method), e => e.Name == "SpectraStep");
        }

        /// <summary>A timetable signal for a signal the module does not have is an error.</summary>
        [Fact]
        public void TimetableSignalOfAnUnsupportedSignalIsAnError()
        {
            DadMethodBO methodBO = Bo.Method(Bo.Config("G1315A"));
            DadMethod method = methodBO.Method;
            // CreateInstruction returns an entry whose Signal is already set, so the test can set
            // Signal.ID directly.
            var change = (ChangeSignal)method.Timetable.CreateInstruction(typeof(ChangeSignal));
            change.Time = 1;
            // G1315A supports five signals, and the test expects SigH to be outside them.
            change.Signal.ID = SignalIDEnum.SigH;
            method.Timetable.TimetableEntry.Add(change);

            // Obj is the timetable entry itself, so the error identifies which entry is wrong.
            Assert.Contains(methodBO.IsMethodConsistent(method), e => e.Name == "ID" && e.Obj == change);
        }

        [Fact]
        public void StatusFromXmlAndBack()
        {
            DadStatusBO statusBO = Bo.Status(Bo.Config("G1315C"));
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            xml.Find("UVLampState").Value = "On";
            xml.Find("Balancing").Value = "true";
            // The first Signal element of the status is channel A; SetElementValue replaces the
            // child's value, or adds the child if it is missing.
            XElement signalA = xml.Descendants("Signal").First();
            signalA.SetElementValue("mAU", "12.5");
            signalA.SetElementValue("Wavelength", "254");

            statusBO.DeserializeCurrentStatus(xml.ToString());

            Assert.Equal(DadUVLampStateEnum.On, statusBO.Status.UVLampState);
            Assert.True(statusBO.Status.Balancing);
            Assert.Equal(12.5, statusBO.Status.Signals.Signal[0].mAU);
            // Channel was not edited and stays ChannelA, whose short name is "A".
            Assert.Equal(ChannelEnum.ChannelA, statusBO.Status.Signals.Signal[0].Channel);
            Assert.Equal("A", SignalStatusType.GetSignalShortName(statusBO.Status.Signals.Signal[0].Channel));
            XDocument again = XDocument.Parse(statusBO.SerializeCurrentStatus());
            Assert.Equal("On", again.Find("UVLampState").Value);
            Assert.Equal("12.5", again.Descendants("Signal").First().Element("mAU").Value);
        }

        [Fact]
        public void DeviceSettingsFromXmlAndBack()
        {
            DadDeviceSettingsBO settingsBO = Bo.DeviceSettings(Bo.Config("G4212A"));
            XDocument xml = XDocument.Parse(settingsBO.SerializeCurrentSettings());
            xml.Find("AtPowerOn_TurnOnUVLamp").Value = "true";
            // The XML text "1V" maps to the enum member Item1V, so the serialized name differs
            // from the C# member name.
            xml.Find("Output1").Value = "1V";
            xml.Find("LampTag").Value = "OnlyUseTaggedLamp";
            // G4212A is used because it supports lamp and cell tags, as the capability test shows
            // for the cell tag.
            xml.Find("CellTag").Value = "OnlyUseTaggedCell";

            settingsBO.DeserializeCurrentSettings(xml.ToString());

            DadDeviceSettings settings = settingsBO.DeviceSettings;
            Assert.True(settings.AtPowerOn_TurnOnUVLamp);
            Assert.Equal(AnalogOutputRangeEnum.Item1V, settings.Output1);
            Assert.Equal(DadLampTagEnum.OnlyUseTaggedLamp, settings.LampTag);
            Assert.Equal(DadCellTagEnum.OnlyUseTaggedCell, settings.CellTag);
            XDocument again = XDocument.Parse(settingsBO.SerializeCurrentSettings());
            Assert.Equal("1V", again.Find("Output1").Value);
            Assert.Equal("OnlyUseTaggedCell", again.Find("CellTag").Value);
        }

        [Fact]
        public void DiagnosticsFromXmlAndBack()
        {
            DadDiagBO diagBO = Bo.Diag(Bo.Config("G1315A"));
            // The diagnostics come from literal XML of schema version 1.0.0, not from a serialized
            // default.
            diagBO.DeserializeCurrentDiag(
                "<DadDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStart><UVLampOnTime>10.5</UVLampOnTime><UVLampBurnTime>100</UVLampBurnTime><VisLampOnTime>2</VisLampOnTime><VisLampBurnTime>20</VisLampBurnTime></RunStart>" +
                "<RunStop><UVLampOnTime>11</UVLampOnTime><UVLampBurnTime>100.5</UVLampBurnTime><VisLampOnTime>2.5</VisLampOnTime><VisLampBurnTime>20.5</VisLampBurnTime></RunStop></DadDiag>");

            Assert.Equal(10.5, diagBO.Diag.RunStart.UVLampOnTime);
            Assert.Equal(20.5, diagBO.Diag.RunStop.VisLampBurnTime);
            // Serializing writes 100.5 back in the same form it was read.
            Assert.Contains("<UVLampBurnTime>100.5</UVLampBurnTime>", diagBO.SerializeCurrentDiag());
        }

        /// <summary>
        /// Command documents give the detector's command objects (lamps, balance) and the commands
        /// all LC modules share.
        /// </summary>
        [Fact]
        public void CommandsFromXmlAndBack()
        {
            DadCommandBO commandBO = Bo.Command(Bo.Config("G1315A"));
            // Every command document is parsed on its own, so each root element needs this xsi
            // declaration.
            const string xsi = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";

            // Deserialize returns the class named by xsi:type on the CommandBaseType root.
            var uvLamp = Assert.IsType<DadCommand_SwitchUVLampType>(commandBO.Deserialize(
                "<CommandBaseType " + xsi + " xsi:type=\"DadCommand_SwitchUVLampType\"><SwitchOn>true</SwitchOn></CommandBaseType>"));
            Assert.True(uvLamp.SwitchOn);
            Assert.IsType<DadCommand_BalanceType>(commandBO.Deserialize("<CommandBaseType " + xsi + " xsi:type=\"DadCommand_BalanceType\" />"));
            // A command shared by all LC modules is also resolved by the detector's command
            // object.
            Assert.IsType<CommonCommand_DiagnosticHolmiumTest>(commandBO.Deserialize("<CommandBaseType " + xsi + " xsi:type=\"CommonCommand_DiagnosticHolmiumTest\" />"));

            // The command is built directly from the config, serialized and read back, so the
            // round trip runs in the other direction.
            var visLamp = new DadCommand_SwitchVisLampType(commandBO.Config) { SwitchOn = true };
            var again = Assert.IsType<DadCommand_SwitchVisLampType>(commandBO.Deserialize(commandBO.Serialize(visLamp)));
            Assert.True(again.SwitchOn);
        }

        /// <summary>
        /// A method of schema version 1.0.1 is brought to the current version by the upgrade steps
        /// and then read like a current one.
        /// </summary>
        [Fact]
        public void OldMethodIsUpgradedToTheCurrentSchema()
        {
            DadMethodBO methodBO = Bo.Method(Bo.Config("G1315C"));
            XDocument xml = XDocument.Parse(methodBO.SerializeCurrentMethod());
            // The document is made to look older: its version becomes 1.0.1 and ConfigurationXml
            // is removed; Peakwidth 4 is a marker that must survive the upgrade.
            xml.Root.Attribute("schemaVersion").Value = "1.0.1";
            xml.Find("ConfigurationXml").Remove();
            xml.Find("Peakwidth").Value = "4";

            var engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            string upgraded;
            // Resolve hands the upgraded XML back through the out parameter; its return value is
            // not used.
            engine.Resolve(xml.ToString(), out upgraded);

            XDocument current = XDocument.Parse(upgraded);
            // The upgrade raises the version to 1.0.3 and puts ConfigurationXml back.
            Assert.Equal("1.0.3", current.Root.Attribute("schemaVersion").Value);
            Assert.NotNull(current.Root.Element("ConfigurationXml"));
            methodBO.DeserializeCurrentMethod(upgraded);
            Assert.Equal(4, methodBO.Method.Peakwidth);
        }
    }
}
