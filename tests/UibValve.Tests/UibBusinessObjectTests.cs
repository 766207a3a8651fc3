/*
 * Checks the interface box business objects that one service object creates for configuration,
 * method, status, device settings, diagnostics, capabilities and commands, by casting it to each
 * factory interface. Most tests deserialize literal XML and check typed properties. They then
 * serialize and either read the result into a new business object or search it for a changed
 * element. Two tests build objects in code with values past their limits and check the validation
 * errors by name, object and text. Each test starts from a configuration business object of its
 * own made by NewConfigBO.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Xunit;

namespace UibValve.Tests
{
    /// <summary>
    /// The universal interface box business objects, created through the part's
    /// Services.Service: XML into business objects and back.
    /// </summary>
    public class UibBusinessObjectTests
    {
        /// <summary>
        /// The method XML needs this namespace declaration because it types its timetable entries
        /// with xsi:type.
        /// </summary>
        private const string Xsi = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";

        /// <summary>
        /// Passes null as the first argument and the module type as a string. The method, status,
        /// settings, diagnostic and command objects below are all built from its result.
        /// </summary>
        internal static UIDConfigBO NewConfigBO()
        {
            return (UIDConfigBO)((IConfigBOService)Services.Service).Create(null, "G1390B");
        }

        [Fact]
        public void ConfigurationKeepsContactsAndTheSelectedAnalogOutSource()
        {
            UIDConfigBO configBO = NewConfigBO();
            // Contact 1 is restored at run end and named Fraction. The analog output source is
            // signal 1 of module type G4212A, with limits -1000 to 1000 bar.
            configBO.DeserializeCurrentConfig(
                "<UIDConfig schemaVersion=\"1.0.0\"><SerialNumber>DE13900001</SerialNumber><ModuleType>G1390B</ModuleType>" +
                "<ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>uib</Hostname></ConnectionInfo>" +
                "<IsExternalContactsBoardInstalled>true</IsExternalContactsBoardInstalled>" +
                "<ExtContactRestoration><Contact1>Restoration_At_Run_End</Contact1><Contact2>No_Restoration</Contact2><Contact3>No_Restoration</Contact3><Contact4>No_Restoration</Contact4></ExtContactRestoration>" +
                "<ExtContactNames><Contact1>Fraction</Contact1><Contact2 /><Contact3 /><Contact4 /></ExtContactNames>" +
                "<AnalogOutSource><ModuleType>G4212A</ModuleType><SerialNumber>DE42120001</SerialNumber><SignalNumber>1</SignalNumber><Name>Actual Pressure</Name><Unit>bar</Unit>" +
                "<LowerLimit>-1000</LowerLimit><UpperLimit>1000</UpperLimit><Step>1</Step></AnalogOutSource>" +
                "<AnalogInSource><AnalogInSignalUnit>mAU</AnalogInSignalUnit></AnalogInSource>" +
                "<VoltageOutPorts><VoltageOut5VEnabledAtStart>true</VoltageOut5VEnabledAtStart><VoltageOut24VEnabledAtStart>false</VoltageOut24VEnabledAtStart></VoltageOutPorts></UIDConfig>");

            UIDConfig config = configBO.Config;
            Assert.Equal(RestorationEnum.Restoration_At_Run_End, config.ExtContactRestoration.Contact1);
            Assert.Equal("Fraction", config.ExtContactNames.Contact1);
            // The Specified flag is true because the AnalogOutSource element is present in the
            // XML.
            Assert.True(config.AnalogOutSourceSpecified);
            // The display strings combine the source's fields. The name is followed by the unit in
            // brackets, then the module type and the serial number, and each limit is followed by
            // the unit.
            Assert.Equal("Actual Pressure [bar] of G4212A (SN DE42120001)", config.AnalogOutSource.AnalogOutSourceDisplayIdentifier);
            Assert.Equal("-1000 bar - 1000 bar", config.AnalogOutSource.AnalogOutSourceDisplayRange);

            UIDConfigBO again = NewConfigBO();
            // Serializing and reading into a second object checks that the source serial number,
            // the input unit and the 5 V flag survive the round trip.
            again.DeserializeCurrentConfig(configBO.SerializeCurrentConfig());
            Assert.Equal("DE42120001", again.Config.AnalogOutSource.SerialNumber);
            Assert.Equal("mAU", again.Config.AnalogInSource.AnalogInSignalUnit);
            Assert.True(again.Config.VoltageOutPorts.VoltageOut5VEnabledAtStart);
        }

        [Fact]
        public void ContactNameLongerThanTwentyCharactersIsAValidationError()
        {
            UIDConfigBO configBO = NewConfigBO();
            // 24 characters, four more than the limit of 20 named in the message.
            configBO.Config.ExtContactNames.Contact2 = "Fraction collector valve";

            // Assert.Single also proves that the new configuration has no other errors. The
            // interface cast is what reaches IsConfigConsistent.
            var error = Assert.Single(((IGenericConfigBO)configBO).IsConfigConsistent(configBO.Config));

            Assert.Equal("Contact2", error.Name);
            Assert.Contains("must not be longer than 20 characters", error.Text);
        }

        [Fact]
        public void MethodKeepsContactsPulsesAnalogRangesAndVoltageOutputs()
        {
            var methodBO = (UIDMethodBO)((IMethodBOService)Services.Service).Create(NewConfigBO().Config);
            // Two timetable entries: a contact change at time 1 and a pulse of duration 0.2 at
            // time 2.5.
            methodBO.DeserializeCurrentMethod(
                "<UIDMethod " + Xsi + " schemaVersion=\"1.0.0\" ModuleType=\"G1390B\"><Timetable>" +
                "<TimetableEntry xsi:type=\"ChangeAdvancedExternalContacts\"><Time>1</Time><Contact>ExtContact_B</Contact><AdvancedContactState>ExtCont_Closed</AdvancedContactState></TimetableEntry>" +
                "<TimetableEntry xsi:type=\"GeneratePulseOnExtContactType\"><Time>2.5</Time><Contact>ExtContact_C</Contact><Duration>0.2</Duration></TimetableEntry></Timetable>" +
                "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>10</StopTimeValue></StopTime><PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>" +
                "<AdvancedExtContacts><Contact1>ExtCont_Closed</Contact1><Contact2>ExtCont_Open</Contact2><Contact3>ExtCont_Unchanged</Contact3><Contact4>ExtCont_Unchanged</Contact4></AdvancedExtContacts>" +
                "<AnalogInSource><MinValue>-500</MinValue><MaxValue>500</MaxValue><StoreAnalogInSignal>false</StoreAnalogInSignal></AnalogInSource>" +
                "<VoltageOutPorts><Need5VOutPort>true</Need5VOutPort><Need24VOutPort>false</Need24VOutPort></VoltageOutPorts>" +
                "<Peakwidth>4</Peakwidth><ExpectedERIMode>GPIO</ExpectedERIMode></UIDMethod>");
            // Validation must find nothing here, so every value in this XML lies inside its
            // limits.
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            var again = (UIDMethodBO)((IMethodBOService)Services.Service).Create(NewConfigBO().Config);
            again.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());
            UIDMethod method = again.Method;
            Assert.Equal(AdvancedExtContactsModeEnum.ExtCont_Closed, method.AdvancedExtContacts.Contact1);
            Assert.Equal(-500.0, method.AnalogInSource.MinValue);
            Assert.False(method.AnalogInSource.StoreAnalogInSignal);
            Assert.True(method.VoltageOutPorts.Need5VOutPort);
            Assert.Equal(4, method.Peakwidth);
            Assert.Equal(ERIModeEnum.GPIO, method.ExpectedERIMode);
            // Entry order and the concrete subclass both survive serialization, carried by
            // xsi:type.
            var contact = Assert.IsType<ChangeAdvancedExternalContacts>(method.Timetable.TimetableEntry[0]);
            Assert.Equal(ExtContactsEnum.ExtContact_B, contact.Contact);
            var pulse = Assert.IsType<GeneratePulseOnExtContactType>(method.Timetable.TimetableEntry[1]);
            Assert.Equal(0.2, pulse.Duration);
        }

        [Fact]
        public void ValuesOutsideTheLimitsAreValidationErrors()
        {
            var methodBO = (UIDMethodBO)((IMethodBOService)Services.Service).Create(NewConfigBO().Config);
            UIDMethod method = methodBO.Method;
            // Peakwidth 9 lies above the range -1 to 7 quoted in the message, and a pulse duration
            // of 0 must also be rejected.
            method.Peakwidth = 9;
            // The pulse is made by the timetable and validated once Add has put it into the
            // entries.
            var pulse = (GeneratePulseOnExtContactType)method.Timetable.CreateInstruction(typeof(GeneratePulseOnExtContactType));
            pulse.Duration = 0;
            method.Timetable.TimetableEntry.Add(pulse);

            var errors = methodBO.IsMethodConsistent(method);

            // Each error names the property and the object that holds it, so the method and the
            // pulse are told apart.
            Assert.Contains(errors, e => e.Name == "Peakwidth" && e.Obj == method);
            Assert.Contains(errors, e => e.Name == "Duration" && e.Obj == pulse);
            Assert.Contains("is out of the range -1 - 7", errors.First(e => e.Name == "Peakwidth").Text);
        }

        [Fact]
        public void StatusKeepsContactStatesAnalogInputAndVoltageOutputs()
        {
            // The status business object is created from the configuration business object itself,
            // not from its Config.
            var statusBO = ((IStatusBOService)Services.Service).Create(NewConfigBO());
            statusBO.DeserializeCurrentStatus(
                "<UIDStatus schemaVersion=\"1.0.0\"><NotReadyState>eReady</NotReadyState><ErrorState>eNoError</ErrorState><RunState>eRIdle</RunState>" +
                "<ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus><AnalogOutTestSignalEnabled>true</AnalogOutTestSignalEnabled>" +
                "<ExtContactStates><Contact1>ExtCont_Closed</Contact1><Contact2>ExtCont_Open</Contact2><Contact3>ExtCont_Open</Contact3><Contact4>ExtCont_Open</Contact4></ExtContactStates>" +
                "<AnalogInStatus><CurrentAnalogInValueUserdefinedUnit>12.5</CurrentAnalogInValueUserdefinedUnit><CurrentAnalogInValue>125</CurrentAnalogInValue></AnalogInStatus>" +
                "<VoltageOutPortsStatus><VoltageOut5VEnabled>true</VoltageOut5VEnabled><VoltageOut24VEnabled>false</VoltageOut24VEnabled></VoltageOutPortsStatus>" +
                "<ERIMode>GPIO</ERIMode></UIDStatus>");

            var status = (UIDStatus)statusBO.Status;
            Assert.Equal(ExtContactsModeEnum.ExtCont_Closed, status.ExtContactStates.Contact1);
            Assert.Equal(125.0, status.AnalogInStatus.CurrentAnalogInValue);
            Assert.True(status.VoltageOutPortsStatus.VoltageOut5VEnabled);
            // Changing the typed status is enough for the next serialization to show it, so the
            // business object serializes its live status object.
            status.ExtContactStates.Contact2 = ExtContactsModeEnum.ExtCont_Closed;
            string xml = statusBO.SerializeCurrentStatus();
            Assert.Contains("<Contact2>ExtCont_Closed</Contact2>", xml);
            Assert.Contains("<ERIMode>GPIO</ERIMode>", xml);
        }

        [Fact]
        public void DeviceSettingsKeepTestSignalAndVoltageOutputs()
        {
            var settingsBO = ((IDeviceSettingsBOService)Services.Service).Create(NewConfigBO());
            // The XML also carries an automatic turn-on element, but only the test signal and the
            // voltage outputs are checked.
            settingsBO.DeserializeCurrentSettings(
                "<UIDDeviceSettings><AutomaticTurnOn><TurnOn>false</TurnOn><DateTime>2020-01-01T00:00:00</DateTime></AutomaticTurnOn>" +
                "<AnalogOutTestSignalEnabled>true</AnalogOutTestSignalEnabled>" +
                "<VoltageOutPortsSettings><VoltageOut5VEnabled>false</VoltageOut5VEnabled><VoltageOut24VEnabled>true</VoltageOut24VEnabled></VoltageOutPortsSettings></UIDDeviceSettings>");

            var settings = (UIDDeviceSettings)settingsBO.DeviceSettings;
            Assert.True(settings.AnalogOutTestSignalEnabled);
            Assert.True(settings.VoltageOutPortsSettings.VoltageOut24VEnabled);
            settings.VoltageOutPortsSettings.VoltageOut5VEnabled = true;
            Assert.Contains("<VoltageOut5VEnabled>true</VoltageOut5VEnabled>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void DiagnosticsKeepRunStartAndStop()
        {
            var diagBO = ((IDiagBOService)Services.Service).Create(NewConfigBO());

            // RunStart is an empty element whose presence alone sets RunStartSpecified, while
            // RunStop is absent.
            diagBO.DeserializeCurrentDiag("<UIDDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>true</MethodChangeExpected><RunStart /></UIDDiag>");

            var diag = (UIDDiag)diagBO.Diag;
            Assert.True(diag.MethodChangeExpected);
            Assert.True(diag.RunStartSpecified);
            Assert.False(diag.RunStopSpecified);
            // The empty element is written back in self-closing form.
            Assert.Contains("<RunStart />", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CapabilitiesNameTheAnalogOutSourcesAndRemoteModes()
        {
            // Single requires exactly one device capability entry.
            var capability = (UIDDeviceCapabilityType)((UIDDeviceCapabilities)Services.Service.Capabilities).DeviceCapability.Single();

            PossibleAnalogOutSourceType pressure = capability.PossibleAnalogOutSources.Single(s => s.ModuleType == "G4212A" && s.SignalNumber == 1);
            Assert.Equal("Actual Pressure", pressure.SignalName);
            Assert.Equal("bar", pressure.Unit);
            // The supported remote modes must come in exactly this order: Any, GPIO, Remote.
            Assert.Equal(new[] { ERIModeEnum.Any, ERIModeEnum.GPIO, ERIModeEnum.Remote }, capability.SupportedERIModes.Select(m => m.ERIMode).ToArray());
        }

        [Fact]
        public void CommonCommandsKeepTheirType()
        {
            UIDConfig config = NewConfigBO().Config;
            var commandBO = ((ICommandBOService)Services.Service).Create(config);

            // Serializes and deserializes through the command business object. The concrete
            // command type must survive, not just its state.
            var command = commandBO.Deserialize(commandBO.Serialize(new CommonCommand_SetErrorMethod(config) { State = LCSetErrorMethodEnum.Clear }));

            Assert.Equal(LCSetErrorMethodEnum.Clear, Assert.IsType<CommonCommand_SetErrorMethod>(command).State);
        }
    }
}
