using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace FldElsd.Tests
{
    /// <summary>
    /// The fluorescence detector's module access against detectors of the LabDeviceToolkit stand-in.
    /// </summary>
    public class FldModuleAccessTests
    {
        /// <summary>
        /// Connected, the detector reports the wavelengths, PMT gain and luminescence of signal A;
        /// getting ready switches the lamp on, and the module is ready.
        /// </summary>
        [Fact]
        public void ConnectsReadsTheStatusAndSwitchesTheLampOnWhenGettingReady()
        {
            using (var instrument = new FldInstrument("fld-states", "G1321A", "DE00000031"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);
                // The luminescence the detector measures changes.
                access.Execute("VAL 1,12.5");
                FldInstrument.WaitFor(() => System.Math.Abs(instrument.Status.Signals[0].LU - 12.5) < 1e-6);
                FldStatus status = instrument.Status;
                Assert.Equal(330, status.Signals[0].EmissionWavelength);
                Assert.Equal(230, status.Signals[0].ExcitationWavelength);
                Assert.True(status.Signals[0].IsSignalUsed);
                Assert.Equal(10, status.PMTGain);
                Assert.Equal(FldLampStateEnum.Off, status.FlashLampState);

                access.GetSystemReady();
                FldInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                FldInstrument.WaitFor(() => instrument.Status.FlashLampState == FldLampStateEnum.On);
            }
        }
    
        /// <summary>
        /// A method goes to the detector as firmware instructions (signal A, PMT gain, baseline,
        /// multi-wavelength mode with its signals and spectra by single instructions, scan ranges,
        /// timetable) and is read back from them.
        /// </summary>
        [Fact]
        public void DownloadsTheMethodAsFirmwareInstructionsAndReadsItBack()
        {
            using (var instrument = new FldInstrument("fld-download", "G1321A", "DE00000032"))
            {
                IGenericModuleAccess access = instrument.Access;
                var method = (FldMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.FldSignalA.Emission.WavelengthValue = 440;
                method.PMTGain = 12;
                method.Peakwidth = 5;
                method.BaselineBehaviourMode = BaselineBehaviourModeEnum.Free;
                method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiExcitation;
                method.MultiWavelengthSettings.ExcitationSignals.Signal[0].UseSignal = true;
                method.MultiWavelengthSettings.ExcitationSignals.Signal[0].WavelengthValue = 260;
                method.MultiWavelengthSettings.ExcitationSpectra.Mode = SpectraAcquisitionModeEnum.AllInPeak;
                method.ScanSettings.EmissionScan.WavelengthTo = 600;
                var change = (ChangePMTGain)method.Timetable.CreateInstruction(typeof(ChangePMTGain));
                change.Time = 1.5;
                change.PMTGain = 14;
                method.Timetable.TimetableEntry.Add(change);

                access.DownloadMethod(method);

                Assert.Equal("RA 0000 EM1 1,440", access.Execute("EM1?"));
                Assert.Equal("RA 0000 PMT 12", access.Execute("PMT?"));
                Assert.Equal("RA 0000 BBEH 1", access.Execute("BBEH?"));
                Assert.Equal("RA 0000 MMOD 1", access.Execute("MMOD?"));
                Assert.Equal("RA 0000 PKWD 5", access.Execute("PKWD?"));
                Assert.Equal("RA 0000 EX2 1,260", access.Execute("EX2?"));
                Assert.Equal("RA 0000 EXST 2", access.Execute("EXST?"));
                Assert.Equal("RA 0000 EMSC 280,600,5", access.Execute("EMSC?"));
                // The raw data format follows the peak width: code 5 gives blocks of 9 points.
                Assert.Equal("RA 0000 RAWF 0,9", access.Execute("RAWF?"));

                var uploaded = (FldMethod)access.GetDeviceMethod();
                Assert.Equal(440, uploaded.FldSignalA.Emission.WavelengthValue);
                Assert.Equal(12, uploaded.PMTGain);
                Assert.Equal(5, uploaded.Peakwidth);
                Assert.Equal(BaselineBehaviourModeEnum.Free, uploaded.BaselineBehaviourMode);
                Assert.Equal(MultiWavelengthModeEnum.MultiExcitation, uploaded.MultiWavelengthSettings.MultiWavelengthMode);
                Assert.True(uploaded.MultiWavelengthSettings.ExcitationSignals.Signal[0].UseSignal);
                Assert.Equal(260, uploaded.MultiWavelengthSettings.ExcitationSignals.Signal[0].WavelengthValue);
                Assert.Equal(600, uploaded.ScanSettings.EmissionScan.WavelengthTo);
                var uploadedChange = Assert.IsType<ChangePMTGain>(Assert.Single(uploaded.Timetable.TimetableEntry));
                Assert.Equal(1.5, uploadedChange.Time);
                Assert.Equal(14, uploadedChange.PMTGain);
            }
        }

        /// <summary>
        /// A detector that takes its acquisition mode, lamp economy and peak width in one
        /// instruction gets them so and the method reads them back from it.
        /// </summary>
        [Fact]
        public void DownloadsTheAcquisitionModeAsOneInstructionWhereTheDetectorTakesItSo()
        {
            using (var instrument = new FldInstrument("fld-combined", "G1321B", "DE00000033"))
            {
                IGenericModuleAccess access = instrument.Access;
                var method = (FldMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiEmission;
                method.FlashLampSettings.FlashLampEconomyModeOn = true;
                method.Peakwidth = 6;

                access.DownloadMethod(method);

                Assert.Equal("RA 0000 ACQM 2,1,6,6", access.Execute("ACQM?"));
                var uploaded = (FldMethod)access.GetDeviceMethod();
                Assert.Equal(MultiWavelengthModeEnum.MultiEmission, uploaded.MultiWavelengthSettings.MultiWavelengthMode);
                Assert.True(uploaded.FlashLampSettings.FlashLampEconomyModeOn);
                Assert.Equal(6, uploaded.Peakwidth);
            }
        }

        /// <summary>
        /// Device settings go to the detector as firmware instructions and are read back from its
        /// answers.
        /// </summary>
        [Fact]
        public void DownloadsAndReadsTheDeviceSettings()
        {
            using (var instrument = new FldInstrument("fld-settings", "G1321A", "DE00000034"))
            {
                IGenericModuleAccess access = instrument.Access;
                IResponse response;
                access.ProcessRequest(new CommonRequest_GetDeviceSettingsType(instrument.ConfigBO.Config), out response);
                XDocument settings = XDocument.Parse(((CommonResponse_ReturnDeviceSettingsType)response).DeviceSettings);
                Assert.Equal("true", settings.Descendants("AtPowerOn_TurnOnUVLamp").First().Value);
                Assert.Equal("1V", settings.Descendants("Output2").First().Value);

                settings.Descendants("AtPowerOn_TurnOnUVLamp").First().Value = "false";
                settings.Descendants("Output1").First().Value = "1V";
                access.ProcessRequest(new CommonRequest_DownloadDeviceSettings(instrument.ConfigBO.Config) { DeviceSettings = settings.ToString() }, out response);

                Assert.True(((CommonResponse_DownloadResult)response).Result);
                Assert.Equal("RA 0000 D2ON 0", access.Execute("D2ON?"));
                Assert.Equal("RA 0000 ASC1 1", access.Execute("ASC1?"));
            }
        }

        /// <summary>
        /// The lamp, balance and 3D scan commands of the detector reach the module and come back
        /// in its status.
        /// </summary>
        [Fact]
        public void RunsTheLampBalanceAndScanCommands()
        {
            using (var instrument = new FldInstrument("fld-commands", "G1321A", "DE00000035"))
            {
                IGenericModuleAccess access = instrument.Access;
                FldConfig config = instrument.ConfigBO.Config;

                access.SendDirectControlCommand(new FldCommand_SwitchUVLampType(config) { SwitchOn = true });
                FldInstrument.WaitFor(() => instrument.Status.FlashLampState == FldLampStateEnum.On);

                access.SendDirectControlCommand(new FldCommand_BalanceType(config));
                FldInstrument.WaitFor(() => instrument.Status.Balancing);

                access.SendDirectControlCommand(new FldCommand_Take3DScanType(config));
                FldInstrument.WaitFor(() => instrument.Status.IsScanRunning);
                Assert.Equal("RA 0000 STRS -20", access.Execute("STRS?"));
                access.SendDirectControlCommand(new FldCommand_AbortScanType(config));
                FldInstrument.WaitFor(() => !instrument.Status.IsScanRunning);

                access.SendDirectControlCommand(new FldCommand_SwitchUVLampType(config) { SwitchOn = false });
                FldInstrument.WaitFor(() => instrument.Status.FlashLampState == FldLampStateEnum.Off);
                Assert.Equal("RA 0000 LAMP 0", access.Execute("LAMP?"));
            }
        }

        /// <summary>
        /// The raw data of signal A during a run (a peak at 0.01 min on 100 counts) reaches the
        /// signal buffer of the module access; the lamp and motor counters at run start and stop,
        /// in hours, and the cell the detector reports go to the diagnostics.
        /// </summary>
        [Fact]
        public void ReceivesTheSignalDataOfARun()
        {
            using (var instrument = new FldInstrument("fld-signal", "G1321A", "DE00000036"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceConnectionStates.Online, access.ConnectionState);
                access.GetSystemReady();
                FldInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);

                access.StartRun();
                FldInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                FldInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle && access.IsDeviceRunComplete());

                List<double> chromatogram;
                bool endOfData;
                access.SignalBuffer.GetChromData(0, out chromatogram, out endOfData);

                Assert.True(endOfData);
                Assert.Equal(100, chromatogram[0]);
                Assert.Equal(5100, chromatogram.Max());
                var diag = (FldDiag)access.GetDeviceDiag();
                Assert.Equal(2, diag.RunStart.LampOnTime);
                Assert.Equal(10, diag.RunStart.LampBurnTime);
                Assert.Equal(0.25, diag.RunStop.EmissionMotorRotationTime);
                Assert.Equal(CellTypeEnum.PS, diag.CellType);
            }
        }
    
        /// <summary>
        /// The multi-emission spectra of a run (a band at 400 nm over 300 to 500 nm in steps of
        /// 10 nm), which the detector sends compressed to every second point, reach the spectra of
        /// the signal buffer in the method's steps.
        /// </summary>
        [Fact]
        public void ReceivesTheSpectraOfARun()
        {
            using (var instrument = new FldInstrument("fld-spectra", "G1321A", "DE00000037"))
            {
                IGenericModuleAccess access = instrument.Access;
                access.GetSystemReady();
                FldInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);

                access.StartRun();
                FldInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                FldInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle && access.IsDeviceRunComplete());

                List<SpectrumDescriptor> spectra;
                bool endOfData;
                access.SignalBuffer.GetSpectraData(0, out spectra, out endOfData);

                Assert.True(endOfData);
                Assert.NotEmpty(spectra);
                SpectrumDescriptor spectrum = spectra[0];
                Assert.Equal(300, spectrum.SpectrumWavelengthStart);
                Assert.Equal(10, spectrum.SpectrumWavelengthStep);
                Assert.Equal(500, spectrum.SpectrumWavelengthTo);
                Assert.Equal(21, spectrum.DataStream.Length);
                Assert.Equal(510, spectrum.DataStream.Max());
                Assert.Equal(10, System.Array.IndexOf(spectrum.DataStream, 510.0));
            }
        }
    }
}
