/*
 * Each test opens a DadInstrument with its own host name, module type and serial number, which
 * connects, configures and initializes the detector's module access and terminates it when the
 * using block ends. The test then acts through IGenericModuleAccess: it reads the status,
 * downloads methods and device settings, sends direct control commands or runs. It checks the
 * outcome either on the objects the access reads back or by sending firmware queries through
 * Execute, whose whole answer line "RA 0000 <instruction> <values>" is compared. Changes on the
 * module arrive later than the calls that cause them, so every such step polls with
 * DadInstrument.WaitFor, which fails the test after 10 s unless given another timeout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace Dad.Tests
{
    /// <summary>
    /// The detector's module access against detectors of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        /// <summary>
        /// Connected, the detector reports its lamp and cell tags and the actual values of its
        /// signals; getting ready switches the lamp the method needs on, and the module is ready.
        /// </summary>
        [Fact]
        public void ConnectsReadsTheStatusAndSwitchesTheLampOnWhenGettingReady()
        {
            // The host name goes into the connector address, so each test reaches its own module;
            // the serial number is set on the configuration before InitializeDevice runs.
            using (var instrument = new DadInstrument("dad-states", "G1315C", "DE00000011"))
            {
                IGenericModuleAccess access = instrument.Access;
                // The message joins OfflineDescriptionList with "|", so a failed connection shows
                // why the module stayed offline.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // The module starts not ready with the lamp off; it becomes ready only after
                // GetSystemReady below.
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);

                // GetDeviceStatus returns the general status type; the cast to DadStatus is needed
                // for the lamp, tag and signal members.
                var status = (DadStatus)access.GetDeviceStatus();
                Assert.Equal(DadUVLampStateEnum.Off, status.UVLampState);
                Assert.True(status.LampTagSpecified);
                Assert.Equal("DE51112345", status.LampTag.SerialNumber);
                Assert.Equal(1000, status.LampTag.BurnTime);
                Assert.True(status.CellTagSpecified);
                Assert.Equal(10, status.CellTag.PathLength);
                // The absorbance the detector measures changes.
                access.Execute("OUT 12.5,0.1,0,0,0,0,0,0");
                // Signal[0] is signal A, and the wait ends when its absorbance shows the first OUT
                // value; the exact comparison with 12.5 holds because 12.5 is exactly
                // representable as a double.
                DadInstrument.WaitFor(() => ((DadStatus)access.GetDeviceStatus()).Signals.Signal[0].mAU == 12.5);
                // Read after the wait, so this status is one already updated by the OUT
                // instruction.
                Assert.Equal(254, ((DadStatus)access.GetDeviceStatus()).Signals.Signal[0].Wavelength);

                // GetSystemReady returns before the module is ready, hence the wait on ReadyState.
                access.GetSystemReady();
                DadInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                // The ready state alone does not show the lamp, so the UV lamp state is checked
                // separately.
                Assert.Equal(DadUVLampStateEnum.On, ((DadStatus)access.GetDeviceStatus()).UVLampState);
            }
        }

        /// <summary>
        /// A method goes to the detector as firmware instructions (peak width, signals, slit,
        /// spectral range and storage, timetable) and is read back from them.
        /// </summary>
        [Fact]
        public void DownloadsTheMethodAsFirmwareInstructionsAndReadsItBack()
        {
            using (var instrument = new DadInstrument("dad-download", "G1315C", "DE00000012"))
            {
                IGenericModuleAccess access = instrument.Access;
                // The changes are made on a clone of the uploaded method and reach the module only
                // through DownloadMethod.
                var method = (DadMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Peakwidth = 4;
                method.Slitwidth = 3;
                // Signal[1] is signal B, answered by SIG2 below: wavelength 280 and bandwidth 8,
                // then zeros because no reference is used.
                method.Signals.Signal[1].UseSignal = true;
                method.Signals.Signal[1].Wavelength = 280;
                method.Signals.Signal[1].Bandwidth = 8;
                method.Signals.Signal[1].UseReference = false;
                method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
                method.SpectraAcquisition.SpectraRangeFrom = 200;
                method.SpectraAcquisition.SpectraRangeTo = 500;
                // The entry is created by type and must be added to TimetableEntry to be
                // downloaded with the method.
                var change = (ChangeSignal)method.Timetable.CreateInstruction(typeof(ChangeSignal));
                change.Time = 1.5;
                change.Signal.Wavelength = 230;
                method.Timetable.TimetableEntry.Add(change);

                access.DownloadMethod(method);

                Assert.Equal("RA 0000 PKWD 4", access.Execute("PKWD?"));
                Assert.Equal("RA 0000 SLIT 3", access.Execute("SLIT?"));
                Assert.Equal("RA 0000 SIG2 280,8,0,0", access.Execute("SIG2?"));
                // The step 2.0 is not set by the test; it is the value the method already had.
                Assert.Equal("RA 0000 WLRG 200,500,2.0", access.Execute("WLRG?"));
                // The storage mode SpecAcq_All set above is checked through the answer to MEMO.
                Assert.Equal("RA 0000 MEMO 7", access.Execute("MEMO?"));
                // The raw data rate follows the peak width: code 4 of the range -2 to 7 is 5 Hz.
                Assert.Equal("RA 0000 RAWF 0,5", access.Execute("RAWF?"));

                // A new GetDeviceMethod rebuilds the method from the module, so the checks below
                // test the round trip and not the edited clone.
                var uploaded = (DadMethod)access.GetDeviceMethod();
                Assert.Equal(4, uploaded.Peakwidth);
                Assert.True(uploaded.Signals.Signal[1].UseSignal);
                Assert.Equal(280, uploaded.Signals.Signal[1].Wavelength);
                Assert.False(uploaded.Signals.Signal[1].UseReference);
                Assert.Equal(500, uploaded.SpectraAcquisition.SpectraRangeTo);
                // Assert.Single fails on zero or several entries, so the download must give
                // exactly one timetable instruction.
                var uploadedChange = Assert.IsType<ChangeSignal>(Assert.Single(uploaded.Timetable.TimetableEntry));
                Assert.Equal(1.5, uploadedChange.Time);
                Assert.Equal(230, uploadedChange.Signal.Wavelength);
            }
        }

        /// <summary>
        /// Device settings go to the detector as firmware instructions and are read back from its
        /// answers.
        /// </summary>
        [Fact]
        public void DownloadsAndReadsTheDeviceSettings()
        {
            using (var instrument = new DadInstrument("dad-settings", "G1315C", "DE00000016"))
            {
                IGenericModuleAccess access = instrument.Access;
                IResponse response;
                // The answer comes through the out parameter; its DeviceSettings is an XML string,
                // parsed here so single elements can be read and changed.
                access.ProcessRequest(new CommonRequest_GetDeviceSettingsType(instrument.ConfigBO.Config), out response);
                XDocument settings = XDocument.Parse(((CommonResponse_ReturnDeviceSettingsType)response).DeviceSettings);
                Assert.Equal("true", settings.Find("AtPowerOn_TurnOnUVLamp").Value);
                Assert.Equal("1V", settings.Find("Output2").Value);
                Assert.Equal("OnlyUseTaggedLamp", settings.Find("LampTag").Value);

                // Three settings are changed in the parsed document and the whole document goes
                // back as one string.
                settings.Find("AtPowerOn_TurnOnUVLamp").Value = "false";
                settings.Find("CellTag").Value = "OnlyUseTaggedCell";
                settings.Find("LampTag").Value = "UseIgnitionWithContiniuosHeating";
                access.ProcessRequest(new CommonRequest_DownloadDeviceSettings(instrument.ConfigBO.Config) { DeviceSettings = settings.ToString() }, out response);

                // After the accepted download, each changed setting is checked in its firmware
                // instruction, where the enumeration values appear as numeric codes.
                Assert.True(((CommonResponse_DownloadResult)response).Result);
                Assert.Equal("RA 0000 D2ON 0", access.Execute("D2ON?"));
                Assert.Equal("RA 0000 CTAG 1", access.Execute("CTAG?"));
                Assert.Equal("RA 0000 LTAG 3", access.Execute("LTAG?"));
            }
        }

        /// <summary>The lamp and balance commands of the detector reach the module and its states.</summary>
        [Fact]
        public void RunsTheLampAndBalanceCommands()
        {
            using (var instrument = new DadInstrument("dad-commands", "G1315C", "DE00000013"))
            {
                IGenericModuleAccess access = instrument.Access;
                DadConfig config = instrument.ConfigBO.Config;

                // Each command is followed by a wait on the matching status member, because the
                // status changes only after the command is sent.
                access.SendDirectControlCommand(new DadCommand_SwitchUVLampType(config) { SwitchOn = true });
                DadInstrument.WaitFor(() => ((DadStatus)access.GetDeviceStatus()).UVLampState == DadUVLampStateEnum.On);

                access.SendDirectControlCommand(new DadCommand_SwitchVisLampType(config) { SwitchOn = true });
                DadInstrument.WaitFor(() => ((DadStatus)access.GetDeviceStatus()).VISLampOn);

                access.SendDirectControlCommand(new DadCommand_BalanceType(config));
                DadInstrument.WaitFor(() => ((DadStatus)access.GetDeviceStatus()).Balancing);

                access.SendDirectControlCommand(new DadCommand_SwitchUVLampType(config) { SwitchOn = false });
                DadInstrument.WaitFor(() => ((DadStatus)access.GetDeviceStatus()).UVLampState == DadUVLampStateEnum.Off);
                // The lamp query confirms that the firmware's own lamp instruction agrees with the
                // status.
                Assert.Equal("RA 0000 LAMP 0", access.Execute("LAMP?"));
            }
        }

        /// <summary>
        /// The raw data of signal A during a run (a peak at 0.015 min on 100 counts) reaches the
        /// signal buffer of the module access.
        /// </summary>
        [Fact]
        public void ReceivesTheSignalDataOfARun()
        {
            using (var instrument = new DadInstrument("dad-signal", "G1315B", "DE00000014"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceConnectionStates.Online, access.ConnectionState);

                // The run is awaited in two steps: waiting first for Run keeps the Idle wait below
                // from ending on the idle state before the run started.
                access.StartRun();
                DadInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                // Idle alone is not enough; IsDeviceRunComplete must also report the run finished
                // before the buffer is read.
                DadInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle && access.IsDeviceRunComplete());

                List<double> chromatogram;
                bool endOfData;
                // Data is read from index 0; endOfData must be true, so the buffer holds the whole
                // run.
                access.SignalBuffer.GetChromData(0, out chromatogram, out endOfData);

                Assert.True(endOfData);
                // The first point is the 100-count baseline and the maximum 50100 is that baseline
                // plus a peak of 50000 counts.
                Assert.Equal(100, chromatogram[0]);
                Assert.Equal(50100, chromatogram.Max());
                // The lamp counters at run start, in hours, go to the diagnostics.
                var diag = (DadDiag)access.GetDeviceDiag();
                Assert.Equal(2, diag.RunStart.UVLampOnTime);
                Assert.Equal(10, diag.RunStart.UVLampBurnTime);
                Assert.Equal(5, diag.RunStop.VisLampBurnTime);
            }
        }
    
        /// <summary>
        /// With all spectra stored, the detector's spectra of a run (a band at 260 nm over the
        /// range 200 to 400 nm in steps of 2 nm) reach the spectra of the signal buffer.
        /// </summary>
        [Fact]
        public void ReceivesTheSpectraOfARun()
        {
            using (var instrument = new DadInstrument("dad-spectra", "G1315B", "DE00000018"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceConnectionStates.Online, access.ConnectionState);

                access.StartRun();
                DadInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                DadInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle && access.IsDeviceRunComplete());

                List<SpectrumDescriptor> spectra;
                bool endOfData;
                // Spectra are read from index 0 in the same way as the chromatogram of a run.
                access.SignalBuffer.GetSpectraData(0, out spectra, out endOfData);

                Assert.True(endOfData);
                Assert.NotEmpty(spectra);
                SpectrumDescriptor spectrum = spectra[0];
                Assert.Equal(200, spectrum.SpectrumWavelengthStart);
                Assert.Equal(2, spectrum.SpectrumWavelengthStep);
                Assert.Equal(400, spectrum.SpectrumWavelengthTo);
                // A range of 200 to 400 nm in steps of 2 nm gives (400 - 200) / 2 + 1 = 101
                // points.
                Assert.Equal(101, spectrum.DataStream.Length);
                Assert.Equal(510, spectrum.DataStream.Max());
                // Index 30 is 200 + 30 × 2 = 260 nm, so the maximum of 510 sits at the band.
                Assert.Equal(30, System.Array.IndexOf(spectrum.DataStream, 510.0));
            }
        }
    
        /// <summary>
        /// The detector's timetable instructions become timetable entries: signal changes, balance
        /// (also in the form with a trailing 0) and spectra storage.
        /// </summary>
        [Fact]
        public void ReadsTheTimetableFromTheFirmwareInstructions()
        {
            using (var instrument = new DadInstrument("dad-timetable", "G1315B", "DE00000019"))
            {
                // No method is downloaded; the timetable comes from the instructions the module
                // already holds.
                var method = (DadMethod)instrument.Access.GetDeviceMethod();
                var entries = method.Timetable.TimetableEntry;

                // Single fails on zero or several entries of a type, so each instruction must
                // yield exactly one entry.
                var signal = (ChangeSignal)entries.Single(e => e is ChangeSignal);
                Assert.Equal(SignalIDEnum.SigB, signal.Signal.ID);
                Assert.Equal(280, signal.Signal.Wavelength);
                Assert.False(signal.Signal.UseReference);
                Assert.True(((ChangeBalance)entries.Single(e => e is ChangeBalance)).DoBalance);
                Assert.Equal(SpectraAcqModeEnum.SpecAcq_All, ((ChangeSpectraAcqMode)entries.Single(e => e is ChangeSpectraAcqMode)).SpectraAcqMode);
            }
        }

        /// <summary>
        /// During a run a detector of the newer firmware platform takes no method with another
        /// peak width; other changes still go to it.
        /// </summary>
        [Fact]
        public void RefusesAnotherPeakWidthDuringARunOnNucleus()
        {
            // Module type G4212A selects the configuration of the newer firmware platform.
            using (var instrument = new DadInstrument("dad-nucleus", "G4212A", "DE00000020"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                access.StartRun();
                DadInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);

                // First a change that keeps the peak width, the signal A wavelength, which the
                // module accepts during the run.
                var method = (DadMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Signals.Signal[0].Wavelength = 260;
                access.DownloadMethod(method);
                // The answer carries wavelength 260 and bandwidth 4, then the reference values 360
                // and 100.
                Assert.Equal("RA 0000 SIG1 260,4,360,100", access.Execute("SIG1?"));

                method.Peakwidth = 5;
                // ThrowsAny accepts any exception type; the refusal is recognized by "Peakwidth"
                // in the message or the inner exception.
                var refused = Assert.ThrowsAny<System.Exception>(() => access.DownloadMethod(method));
                Assert.Contains("Peakwidth", refused.Message + refused.InnerException);
                // PKWD still answers 2, so the refused method left the module's peak width
                // unchanged.
                Assert.Equal("RA 0000 PKWD 2", access.Execute("PKWD?"));

                // The run is ended here, while the instrument is still open, before the using
                // block disposes it.
                access.AbortRun(true);
            }
        }
    }
}
