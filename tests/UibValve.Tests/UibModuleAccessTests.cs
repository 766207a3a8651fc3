/*
 * Tests the interface box module access on G1390B boxes. The tests that connect open a
 * ModuleInstrument through Connect, and each reads a different box by host name. Configuration,
 * method and device settings are checked both as raw firmware replies from Execute and as business
 * objects read back from the access. Status changes are polled with ModuleInstrument.WaitFor,
 * because the status read right after a request need not show them yet. One test skips the box and
 * feeds a hand-made reply straight into the contact-name transformation, to check how a reply
 * missing one name is handled.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.ModuleAccess;
using Xunit;

namespace UibValve.Tests
{
    /// <summary>
    /// The interface box module access against G1390B boxes of the LabDeviceToolkit stand-in.
    /// </summary>
    public class UibModuleAccessTests
    {
        /// <summary>
        /// ModuleInstrument connects to the host, creates a G1390B configuration with this serial,
        /// and builds and initializes a UIDModuleAccess from the device driver and the
        /// configuration business object.
        /// </summary>
        private static ModuleInstrument Connect(string host, string serial)
        {
            return new ModuleInstrument(host, Services.Service, "G1390B", serial,
                (devDrv, configBO) => new UIDModuleAccess(devDrv, (UIDConfigBO)configBO));
        }

        [Fact]
        public void ConnectsAndReadsContactsAndAnalogOutSourcesFromTheBox()
        {
            using (ModuleInstrument instrument = Connect("uib-config", "DE13900001"))
            {
                IGenericModuleAccess access = instrument.Access;
                // On failure, the offline descriptions are joined into the assert message, so it
                // shows why the box is not online.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));

                // The configuration read from the box has contact 1 named "Valve", contact 2
                // restored at run end, and an analog input in mV. Single fails the test unless
                // exactly one available analog output comes from a G4212A, and that one must carry
                // its serial and signal 1.
                var config = (UIDConfig)access.GetDeviceConfig();
                Assert.Equal("Valve", config.ExtContactNames.Contact1);
                Assert.Equal(RestorationEnum.Restoration_At_Run_End, config.ExtContactRestoration.Contact2);
                Assert.Equal("mV", config.AnalogInSource.AnalogInSignalUnit);
                AnalogOutSourceType pressure = config.AvailableAnalogOutSources.Single(s => s.SourceModuleType == "G4212A");
                Assert.Equal("DE42120001", pressure.SerialNumber);
                Assert.Equal(1, pressure.SignalNumber);
            }
        }

        [Fact]
        public void ContactNamesReplyWithoutOneNameStillReadsTheOthers()
        {
            // The transformation type is looked up by its full name in the module access assembly.
            // With throwOnError set to true, an unknown name throws at once instead of returning
            // null.
            var names = (IComplexFWInstructionTransformation)Activator.CreateInstance(
                typeof(UIDModuleAccess).Assembly.GetType("Agilent.LCDrivers.UID.ModuleAccess.ExtContactNameInstructions", true));
            UIDConfig config = UibBusinessObjectTests.NewConfigBO().Config;
            // The reply has EC0, EC2 and EC3 but no EC1, so one name is missing. The quotes around
            // each value are stripped, as the asserts on "Valve" and "Lamp" show.
            var reply = new NameValueCollection { { "EC0:NAME", "\"Valve\"" }, { "EC2:NAME", "\"Pump\"" }, { "EC3:NAME", "\"Lamp\"" } };

            names.ProcessF2M(config, reply);

            // EC0 fills Contact1 and EC3 fills Contact4, so the names after the missing one still
            // land in their own contacts.
            Assert.Equal("Valve", config.ExtContactNames.Contact1);
            Assert.Equal("Lamp", config.ExtContactNames.Contact4);
        }

        [Fact]
        public void DownloadsContactsPulsesAndAnalogRangesAsFirmwareInstructions()
        {
            using (ModuleInstrument instrument = Connect("uib-method", "DE13900002"))
            {
                IGenericModuleAccess access = instrument.Access;
                var method = (UIDMethod)access.GetDeviceMethod().CreateTemporaryClone();
                // Contact 1 closed and contact 2 open are read back below as EC0 1 and EC1 0, so
                // firmware contact numbers start at 0.
                method.AdvancedExtContacts.Contact1 = AdvancedExtContactsModeEnum.ExtCont_Closed;
                method.AdvancedExtContacts.Contact2 = AdvancedExtContactsModeEnum.ExtCont_Open;
                // The analog input range is -250 to 750, and only the maximum is checked after the
                // round trip.
                method.AnalogInSource.MinValue = -250;
                method.AnalogInSource.MaxValue = 750;
                method.VoltageOutPorts.Need24VOutPort = true;
                method.Peakwidth = 5;
                method.ExpectedERIMode = ERIModeEnum.GPIO;
                // Timetable entries are created by the timetable for their type and then added to
                // it. The first is a pulse on contact C at time 1.5 lasting 0.2, the second closes
                // contact D at time 3.
                var pulse = (GeneratePulseOnExtContactType)method.Timetable.CreateInstruction(typeof(GeneratePulseOnExtContactType));
                pulse.Time = 1.5;
                pulse.Contact = ExtContactsEnum.ExtContact_C;
                pulse.Duration = 0.2;
                method.Timetable.TimetableEntry.Add(pulse);
                var contact = (ChangeAdvancedExternalContacts)method.Timetable.CreateInstruction(typeof(ChangeAdvancedExternalContacts));
                contact.Time = 3;
                contact.Contact = ExtContactsEnum.ExtContact_D;
                contact.AdvancedContactState = AdvancedExtContactsModeEnum.ExtCont_Closed;
                method.Timetable.TimetableEntry.Add(contact);

                access.DownloadMethod(method);

                // The replies show closed as 1 and open as 0, the 24 V need as 1, the peak width
                // as 5, and the ERI mode as a quoted string.
                Assert.Equal("RA 0000 EC0 1", access.Execute("EC0?"));
                Assert.Equal("RA 0000 EC1 0", access.Execute("EC1?"));
                Assert.Equal("RA 0000 PKWD 5", access.Execute("PKWD?"));
                Assert.Equal("RA 0000 ERI:NEED24 1", access.Execute("ERI:NEED24?"));
                Assert.Equal("RA 0000 ERI:MODE \"GPIO\"", access.Execute("ERI:MODE?"));

                // Reading the method back must give exactly one pulse entry and one contact change
                // entry, with the contact, duration and state that were set.
                var device = (UIDMethod)access.GetDeviceMethod();
                Assert.Equal(AdvancedExtContactsModeEnum.ExtCont_Closed, device.AdvancedExtContacts.Contact1);
                Assert.Equal(750.0, device.AnalogInSource.MaxValue);
                Assert.Equal(ERIModeEnum.GPIO, device.ExpectedERIMode);
                var readPulse = device.Timetable.TimetableEntry.OfType<GeneratePulseOnExtContactType>().Single();
                Assert.Equal(ExtContactsEnum.ExtContact_C, readPulse.Contact);
                Assert.Equal(0.2, readPulse.Duration);
                Assert.Equal(AdvancedExtContactsModeEnum.ExtCont_Closed, device.Timetable.TimetableEntry.OfType<ChangeAdvancedExternalContacts>().Single().AdvancedContactState);

                // The box reports the contact the method closed as made, the one it opened as broken.
                ModuleInstrument.WaitFor(() => ((UIDStatus)access.GetDeviceStatus()).ExtContactStates.Contact1 == ExtContactsModeEnum.ExtCont_Closed);
                // Once contact 1 is seen closed, contact 2 is read once, without waiting, and must
                // be open.
                Assert.Equal(ExtContactsModeEnum.ExtCont_Open, ((UIDStatus)access.GetDeviceStatus()).ExtContactStates.Contact2);
            }
        }

        [Fact]
        public void DeviceSettingsSwitchTheTestSignalAndVoltageOutputs()
        {
            using (ModuleInstrument instrument = Connect("uib-settings", "DE13900003"))
            {
                IGenericModuleAccess access = instrument.Access;
                var config = (UIDConfig)access.GetDeviceConfig();

                // The settings go to the box as XML in a download request. ProcessRequest returns
                // the response through out, and the response's Result must be true, with EnMessage
                // shown on failure.
                IResponse response;
                access.ProcessRequest(new CommonRequest_DownloadDeviceSettings(config)
                {
                    DeviceSettings = "<UIDDeviceSettings><AutomaticTurnOn><TurnOn>false</TurnOn><DateTime>2020-01-01T00:00:00</DateTime></AutomaticTurnOn>" +
                        "<AnalogOutTestSignalEnabled>true</AnalogOutTestSignalEnabled>" +
                        "<VoltageOutPortsSettings><VoltageOut5VEnabled>false</VoltageOut5VEnabled><VoltageOut24VEnabled>true</VoltageOut24VEnabled></VoltageOutPortsSettings></UIDDeviceSettings>"
                }, out response);
                Assert.True(((CommonResponse_DownloadResult)response).Result, ((CommonResponse_DownloadResult)response).EnMessage);

                // The status is polled until the test signal and the 24 V output report on; the 5
                // V output, set to false, is not checked.
                ModuleInstrument.WaitFor(() => ((UIDStatus)access.GetDeviceStatus()).AnalogOutTestSignalEnabled);
                ModuleInstrument.WaitFor(() => ((UIDStatus)access.GetDeviceStatus()).VoltageOutPortsStatus.VoltageOut24VEnabled);
                // The settings fetched back afterwards must contain both switched-on values as XML
                // elements.
                access.ProcessRequest(new CommonRequest_GetDeviceSettingsType(config), out response);
                string settings = ((CommonResponse_ReturnDeviceSettingsType)response).DeviceSettings;
                Assert.Contains("<AnalogOutTestSignalEnabled>true</AnalogOutTestSignalEnabled>", settings);
                Assert.Contains("<VoltageOut24VEnabled>true</VoltageOut24VEnabled>", settings);

                // Getting the box ready switches the test signal off again.
                access.GetSystemReady();
                // After GetSystemReady, the status is polled until the test signal reports off.
                ModuleInstrument.WaitFor(() => !((UIDStatus)access.GetDeviceStatus()).AnalogOutTestSignalEnabled);
            }
        }
    

        [Fact]
        public void PassesOnTheAnalogOutputOfTheConfiguredSourceWithTheMethodRange()
        {
            using (ModuleInstrument instrument = Connect("uib-analogout", "DE13900004"))
            {
                IGenericModuleAccess access = instrument.Access;
                // A fresh configuration business object takes the box's configuration through
                // CopyFrom. The G4212A output with this serial and signal 1 is then selected on
                // it.
                UIDConfigBO configBO = UibBusinessObjectTests.NewConfigBO();
                configBO.Config.CopyFrom(access.GetDeviceConfig());
                configBO.Config.SelectAnalogOutSource("G4212A", "DE42120001", 1);

                access.UpdateConfig(configBO.Config);

                // UpdateConfig sends the selection. The reply names the module type and serial
                // joined by a colon, followed by the signal number 1.
                Assert.Equal("RA 0000 REMA:SRC \"G4212A:DE42120001\",1", access.Execute("REMA:SRC?"));
                var method = (UIDMethod)access.GetDeviceMethod().CreateTemporaryClone();
                // With a source selected, the method read from the box must have its analog output
                // marked as specified before the range is set.
                Assert.True(method.AnalogOutSourceSpecified);
                method.AnalogOutSource.MinValue = 0;
                method.AnalogOutSource.MaxValue = 400;
                access.DownloadMethod(method);
                // The range of 0 to 400 reaches the box with six decimals, as 0.000000,400.000000.
                Assert.Equal("RA 0000 REMA:RANG 0.000000,400.000000", access.Execute("REMA:RANG?"));
            }
        }
    }
}
