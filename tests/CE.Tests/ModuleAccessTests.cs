/*
 * CEInstrument opens access to a CE module identified by a name and a serial number. Each test
 * uses its own serial number and disposes the instrument at the end. The tests read configuration,
 * status and method, download methods and settings, and send direct commands. They then check the
 * module's raw replies through Execute, which have the form "RA 0000" followed by the keyword and
 * value. CEInstrument.WaitFor polls for state changes that the module reports later.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace CE.Tests
{
    /// <summary>
    /// The CE module access against CE modules of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ConnectsAndReadsConfigurationStatusAndMethodFromTheModule()
        {
            using (var instrument = new CEInstrument("ce-connect", "DE64700001"))
            {
                var access = instrument.Access;
                // The offline description list is the failure message, so a connection that does
                // not come online shows its reason.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));

                var config = (CEConfig)access.GetDeviceConfig();
                // CEC and an installed external pressure both differ from the default
                // configuration, so these values must come from the module.
                Assert.Equal(CEModeEnum.CEC, config.CEMode);
                Assert.True(config.IsExternalPressureInstalled);

                var status = (CEStatus)access.GetDeviceStatus();
                Assert.Equal(7, status.InletVial.VialNumber);
                Assert.Equal(8, status.OutletVial.VialNumber);

                var method = (CEMethod)access.GetDeviceMethod();
                Assert.Equal(25, method.Voltage.VoltageValue);
                Assert.Equal(100, method.Current.CurrentValue);
            }
        }
    
        [Fact]
        public void DownloadsTheMethodAsFirmwareInstructionsAndReadsItBack()
        {
            using (var instrument = new CEInstrument("ce-download", "DE64700002"))
            {
                var access = instrument.Access;
                // The method is edited on a temporary clone, so the read-back below reflects the
                // download, not a change to the object that was read.
                var method = (CEMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Voltage.VoltageValue = 12.5;
                method.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.TemperatureSet;
                method.CassetteTemperature.TemperatureValue = 30;
                var pressure = (ProgramInstructionApplyPressureType)method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
                pressure.Pressure = 50;
                pressure.Duration = 4;
                method.InjectionProgram.ProgramInstructions.Add(pressure);
                var change = (ChangeVoltageType)method.Timetable.CreateInstruction(typeof(ChangeVoltageType));
                change.Time = 1.5;
                change.Voltage.VoltageValue = 20;
                method.Timetable.TimetableEntry.Add(change);

                access.DownloadMethod(method);

                // The replies show the module's own formatting: voltage with three decimals,
                // temperature with two.
                Assert.Equal("RA 0000 VOLT 12.500", access.Execute("VOLT?"));
                Assert.Equal("RA 0000 CASSETTETEMPERATURE 30.00", access.Execute("CASSETTETEMPERATURE?"));
                // Reading the method again from the module shows that the pressure instruction and
                // the timetable entry were sent along with the scalar values.
                var device = (CEMethod)access.GetDeviceMethod();
                Assert.Equal(12.5, device.Voltage.VoltageValue);
                Assert.Equal(30, device.CassetteTemperature.TemperatureValue);
                var readPressure = (ProgramInstructionApplyPressureType)device.InjectionProgram.ProgramInstructions.Single();
                Assert.Equal(50, readPressure.Pressure);
                Assert.Equal(4, readPressure.Duration);
                Assert.Equal(20, ((ChangeVoltageType)device.Timetable.TimetableEntry.Single()).Voltage.VoltageValue);
            }
        }

        [Fact]
        public void DownloadsDeviceSettingsAsFirmwareInstructions()
        {
            using (var instrument = new CEInstrument("ce-settings", "DE64700005"))
            {
                var access = instrument.Access;
                var configBO = CE.CreateConfigBO();
                var settingsBO = ((IDeviceSettingsBOService)Services.Service).Create(configBO);
                string settings = settingsBO.SerializeCurrentSettings().Replace("<TurnOn>false</TurnOn>", "<TurnOn>true</TurnOn>");
                // The settings' DateTime text is replaced with a fixed value so the ATON reply can
                // be compared with a constant. start points just past the opening tag, and the
                // removed length reaches the closing tag.
                int start = settings.IndexOf("<DateTime>") + "<DateTime>".Length;
                settings = settings.Remove(start, settings.IndexOf("</DateTime>") - start).Insert(start, "2000-01-02T00:00:00");
                var command = new CommonCommand_UpdateDeviceSettingsType((CEConfig)access.GetDeviceConfig()) { DeviceSettings = settings };

                access.SendDirectControlCommand(command);

                Assert.Equal("RA 0000 ATON 946771200", access.Execute("ATON?"));
            }
        }

        [Fact]
        public void RunsTheCommandsOfTheModule()
        {
            using (var instrument = new CEInstrument("ce-command", "DE64700003"))
            {
                var access = instrument.Access;
                var config = (CEConfig)access.GetDeviceConfig();

                // ApplyVoltage is queued as a COND:ELECTRICITY step carrying Voltage, Current,
                // Power and Duration (10,50,1,2) followed by two fields of -2. COSY:NEXT? 42,1
                // reads that step back.
                access.SendDirectControlCommand(new CECommand_ApplyVoltage(config) { Voltage = 10, Current = 50, Power = 1, Duration = 2 });
                access.SendDirectControlCommand(new CECommand_SetInletVial(config) { VialNumber = 12 });

                Assert.Equal("RA 0000 COSY:NEXT COSY:ISEQ 42,\"COND:ELECTRICITY 10,50,1,2,-2,-2\"", access.Execute("COSY:NEXT? 42,1"));
                Assert.Equal("RA 0000 INLT 12", access.Execute("INLT?"));
            }
        }

        /// <summary>
        /// Preparing a cassette change takes both vials out of the lifters; the module then reports
        /// both lifters down and the status shows the cassette change mode until the change is
        /// finalized and vials are loaded again.
        /// </summary>
        [Fact]
        public void PreparesAndFinalizesACassetteChange()
        {
            using (var instrument = new CEInstrument("ce-cassette", "DE64700004"))
            {
                var access = instrument.Access;
                var config = (CEConfig)access.GetDeviceConfig();
                Assert.False(((CEStatus)access.GetDeviceStatus()).IsSystemInCassetteChangeMode);

                access.SendDirectControlCommand(new CECommand_PrepareCassetteChange(config));
                // The module reports the mode after the lifters move, so the status is polled
                // instead of read once.
                CEInstrument.WaitFor(() => ((CEStatus)access.GetDeviceStatus()).IsSystemInCassetteChangeMode);

                access.SendDirectControlCommand(new CECommand_FinalizeCassetteChange(config));
                access.SendDirectControlCommand(new CECommand_SetInletVial(config) { VialNumber = 7 });
                access.SendDirectControlCommand(new CECommand_SetOutletVial(config) { VialNumber = 8 });
                CEInstrument.WaitFor(() => !((CEStatus)access.GetDeviceStatus()).IsSystemInCassetteChangeMode);
            }
        }
    
        /// <summary>
        /// External pressure goes to the firmware in mbar with the lifters of the external pressure
        /// system; zero on the internal channel and an external value read back give the external
        /// pressure mode again.
        /// </summary>
        [Fact]
        public void ExternalPressureIsSentInMillibarAndReadBack()
        {
            using (var instrument = new CEInstrument("ce-pressure", "DE64700006"))
            {
                var access = instrument.Access;
                var method = (CEMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Pressure.PressureMode = PressureModeEnum.PressureSetExternal;
                method.Pressure.PressureValueExternal = 2;

                access.DownloadMethod(method);

                // 2 bar is 2000 mbar, printed with two decimals.
                Assert.Equal("RA 0000 HPRS_PRESSURE 2000.00", access.Execute("HPRS_PRESSURE?"));
                Assert.Equal("RA 0000 CPRS 0.00", access.Execute("CPRS?"));
                Assert.Equal("RA 0000 HPRS_LIFTER 3", access.Execute("HPRS_LIFTER?"));
                var device = (CEMethod)access.GetDeviceMethod();
                Assert.Equal(PressureModeEnum.PressureSetExternal, device.Pressure.PressureMode);
                Assert.Equal(2, device.Pressure.PressureValueExternal);
            }
        }

        [Fact]
        public void SampleExtensionsAreSentWithADecimalPointUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The de-DE culture uses a comma as decimal separator, so formatting with the thread
            // culture would send 12,5. The previous culture is restored in finally so later tests
            // on this thread are not affected.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (var instrument = new CEInstrument("ce-extension", "DE64700007"))
                {
                    // The Voltage extension is stored first and sent to the module by the separate
                    // DownloadSampleExtensions call.
                    instrument.CEAccess.SetSampleExtensions(new System.Collections.Generic.List<SampleExtensionValue> { new SampleExtensionValueDouble("Voltage", 12.5) });
                    instrument.CEAccess.DownloadSampleExtensions();

                    Assert.Equal("RA 0000 VOLT 12.5", instrument.Access.Execute("VOLT?"));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
