/*
 * Tests the fluorescence detector driver through the interfaces the host calls. The classes are
 * created by assembly and class name, and they exchange XML that is built from and read back into
 * business objects. Device tests either use the control interface directly, listening to its run
 * and connection state events, or use the test Host. Host is created from configuration XML and
 * exposes the control interface, the generic interface items, the current status XML, PushStatus
 * and run-state checks. Each device test gives its configuration a host name and serial number of
 * its own, and every device or UI object is released through using or finally.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using System.Windows.Forms;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Agilent.LCDrivers.RapidControl.UIControls;
using Xunit;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// The fluorescence detector driver (part 061), created by assembly and class name as the host does.
    /// </summary>
    public class FldDriverTests
    {
        private const string Assembly = "Agilent.LCDrivers.RapidControl.Fld.dll";
        private const string Ns = "Agilent.LCDrivers.RapidControl.Fld.";

        /// <summary>
        /// Uses a host-name connection. The defaults, host "unused" and the serial number, serve
        /// tests that never connect.
        /// </summary>
        private static FldConfigBO ConfigBO(string host = "unused", string serial = "DE00000600")
        {
            var configBO = (FldConfigBO)((IConfigBOService)Services.Service).Create(null, "G1321A");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// The method business object is created from the configuration's Config, so it matches the
        /// configured module type.
        /// </summary>
        private static FldMethodBO MethodBO(FldConfigBO configBO)
        {
            return (FldMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The configuration interface gives a default configuration without the external contacts
        /// board. After an auto-configuration result it gives a configuration taken from that
        /// result.
        /// </summary>
        [Fact]
        public void ConfigIFGivesTheDefaultAndTheAutoConfiguredConfiguration()
        {
            var configIF = Driver.Create<IRCConfigIFBase>(Assembly, Ns + "ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            FldConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("G1321A", configBO.Config.ModuleType);
            // Without the board in the default configuration, the later true value can only come
            // from the auto-configuration result.
            Assert.False(configBO.Config.IsExternalContactsBoardInstalled);

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings("<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-fld</Hostname></ConnectionInfo>" +
                "<DisplayName>FLD</DisplayName><SerialNumber>DE00000911</SerialNumber><ModuleType>G1321B</ModuleType>" +
                "<FirmwareRevision>A.06.12</FirmwareRevision><Options>CONTACTS</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>");
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);
            // The result's serial number and host name replace the defaults, and its CONTACTS
            // option turns IsExternalContactsBoardInstalled on.
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("DE00000911", configBO.Config.SerialNumber);
            Assert.Equal("lc-fld", configBO.Config.ConnectionInfo.Hostname);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
        }
    
        /// <summary>
        /// The control interface connects to the detector its configuration names, downloads the
        /// method, runs it, reports the states and delivers the signal of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversTheSignal()
        {
            // The control interface receives this configuration as XML, so the run talks to host
            // "fld-driver-run".
            FldConfigBO configBO = ConfigBO("fld-driver-run", "DE00000601");
            var control = Driver.Create<IRCControlIFBase>(Assembly, Ns + "ControlIF");
            var runStates = new List<EDeviceRunStates>();
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };

            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // This driver's connection and run state members carry an e prefix, such as
                // eConnected and eRun.
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });

                FldMethodBO methodBO = MethodBO(configBO);
                methodBO.Method.PMTGain = 12;
                // PMT gain 12 and emission 440 are checked again on the uploaded method, which
                // shows that the download reached the device.
                methodBO.Method.FldSignalA.Emission.WavelengthValue = 440;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // With the factor seen in the process test, a stop time of 0.02 gives a run time
                // of 1.2.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                FldMethodBO deviceMethod = MethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(12, deviceMethod.Method.PMTGain);
                Assert.Equal(440, deviceMethod.Method.FldSignalA.Emission.WavelengthValue);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // Unlike the light scattering test, the run is started only after the device
                // reports eReady following InitializeDeviceForRun.
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eReady); });
                control.StartRun();
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eRun); });
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                var signal = new List<double>();
                // Trace 1 is read in chunks until EndOfData, and every chunk is appended to
                // signal.
                Driver.WaitFor(() =>
                {
                    double[] time, data;
                    IRCChromTraceDataInfo info;
                    ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out data, out info);
                    signal.AddRange(data);
                    return info.EndOfData;
                });
                Assert.Equal(100, signal[0]);
                Assert.Equal(5100, signal.Max());
            }
            finally
            {
                // Terminating in finally releases the device even when an assertion or a wait
                // fails.
                control.TerminateDevice();
            }
        }
    
        /// <summary>
        /// Reads the host's current status XML into a status object built from a default
        /// configuration. Each call reads anew, so WaitFor can poll it.
        /// </summary>
        private static FldStatus Status(Host host)
        {
            var statusBO = (FldStatusBO)((IStatusBOService)Services.Service).Create(ConfigBO());
            statusBO.DeserializeCurrentStatus(host.Status);
            return statusBO.Status;
        }

        /// <summary>
        /// The generic interface's lamp and balance items, handed the device status, send their
        /// commands to the detector: the lamp goes on and off, the detector balances.
        /// </summary>
        [Fact]
        public void GenericIFLampAndBalanceItemsSendTheirCommands()
        {
            // Disposing the host at the end of the using block releases everything the test
            // created through it.
            using (var host = new Host(Assembly, Ns, ConfigBO("fld-driver-actions", "DE00000602").SerializeCurrentConfig()))
            {
                // The generic interface must exist before any of its items can be looked up by
                // name.
                host.CreateGenericIF();
                var lampOn = host.Item<IRCGenericItemAction>("SwitchLampOnItem");
                var lampOff = host.Item<IRCGenericItemAction>("SwitchLampOffItem");
                // With the lamp off, only the switch-on item is enabled.
                Assert.True(lampOn.Enabled);
                Assert.False(lampOff.Enabled);

                lampOn.Execute();
                Driver.WaitFor(() => Status(host).FlashLampState != FldLampStateEnum.Off);
                // The items' enabled states are checked only after PushStatus has handed them the
                // status with the lamp on.
                host.PushStatus();
                Assert.False(lampOn.Enabled);
                Assert.True(lampOff.Enabled);
                lampOff.Execute();
                // The lamp is confirmed off on the device before balancing, so the balance check
                // starts from a known lamp state.
                Driver.WaitFor(() => Status(host).FlashLampState == FldLampStateEnum.Off);

                var balance = host.Item<IRCGenericItemAction>("BalanceItem");
                Assert.True(balance.Enabled);
                balance.Execute();
                // Balancing is seen only in the polled status, because the balance item returns
                // before the device reports it.
                Driver.WaitFor(() => Status(host).Balancing);
            }
        }

        /// <summary>
        /// The control dialog of the generic interface shows the detector's settings; the lamp
        /// switched on there and confirmed with OK reaches the detector, and the dialog closes.
        /// </summary>
        [Fact]
        public void GenericIFControlDialogSwitchesTheLampOn()
        {
            using (var host = new Host(Assembly, Ns, ConfigBO("fld-driver-dialog", "DE00000603").SerializeCurrentConfig()))
            {
                host.CreateGenericIF();
                // The dialog item raises Close when it is done, which sets the flag awaited after
                // OK.
                var item = host.Item<IRCGenericItemUI>("ControlUIItem");
                bool closed = false;
                item.Close += () => closed = true;
                using (var messages = new MessageBoxes())
                using (var form = new Form())
                {
                    // CreateControl returns an object, and it is hosted in a shown form so that
                    // its editors load.
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var lamp = Driver.Find<Infragistics.Win.UltraWinEditors.UltraOptionSet>(dialog, "ultraOptionSetControl");
                    var ok = Driver.Find<Infragistics.Win.Misc.UltraButton>(dialog, "ultraButtonOK");
                    // The dialog must first show the lamp as off (index 1) with OK enabled.
                    // Setting index 0 then asks for the lamp to be switched on.
                    Driver.WaitFor(() => ok.Enabled && lamp.CheckedIndex == 1);
                    lamp.CheckedIndex = 0;
                    ok.PerformClick();
                    Driver.WaitFor(() => closed);
                }
                // The lamp state is checked on the device after the dialog has closed, so it
                // reflects the confirmed command.
                Driver.WaitFor(() => Status(host).FlashLampState != FldLampStateEnum.Off);
            }
        }
    
        /// <summary>
        /// The method UI shows the method of the configuration (signal A, PMT gain, peak width)
        /// and writes the edits back as method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesEditsBackAsMethodXml()
        {
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.Create<Control>(Assembly, Ns + "MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(ConfigBO().SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                var emission = Driver.Find<TallalorNumericEditor>(methodUI, "ultraNumericEditorEmission");
                // The default emission wavelength shown is 330, so writing 440 is a real change.
                Assert.Equal(330.0, System.Convert.ToDouble(emission.Value));
                emission.Value = 440.0;
                // The editor named ultraNumericEditor1 feeds PMTGain, as the check on the method
                // XML shows.
                Driver.Find<TallalorNumericEditor>(methodUI, "ultraNumericEditor1").Value = 14.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            // The edits must survive a round trip through method XML into a newly created method
            // business object.
            FldMethodBO methodBO = MethodBO(ConfigBO());
            methodBO.DeserializeCurrentMethod(xml);
            Assert.Equal(440, methodBO.Method.FldSignalA.Emission.WavelengthValue);
            Assert.Equal(14, methodBO.Method.PMTGain);
        }
    
        /// <summary>
        /// The process interface describes the signal trace of a method: acquired, named after
        /// the detector, with the run time of the method and the data rate of its peak width.
        /// </summary>
        [Fact]
        public void ProcessIFDescribesTheSignalTraceOfTheMethod()
        {
            FldConfigBO configBO = ConfigBO();
            // The display name becomes the prefix of the trace name, giving "FLD 1: Signal A".
            configBO.Config.DisplayName = "FLD 1";
            FldMethodBO methodBO = MethodBO(configBO);
            // Peak width 2 is the setting behind the expected data rate of 74.08.
            methodBO.Method.Peakwidth = 2;
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 7;
            var process = Driver.Create<IRCProcessIFBase>(Assembly, Ns + "ProcessIF");
            process.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)process).SetMethodSettings(methodBO.SerializeCurrentMethod());

            IRCChromTraceRunInfo trace;
            ((IRCProcessIFChromTrace)process).GetChromTraceRunInfo(1, out trace);

            Assert.True(trace.Acquire);
            // The run time is the stop time of 7 multiplied by 60, that is 420.
            Assert.Equal(7 * 60, trace.RunTime);
            Assert.Equal(74.08, trace.SampleFreq);
            Assert.Equal("FLD 1: Signal A", trace.TraceName);
        }
    
        /// <summary>
        /// The configuration UI shows the module of the configuration and writes the external
        /// contacts option edited there back into the configuration XML.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheModuleAndWritesTheOptionBack()
        {
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>(Assembly, Ns + "ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(ConfigBO("lc-fld", "DE00000608").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                Assert.Equal("DE00000608", Driver.Find<Infragistics.Win.UltraWinEditors.UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                var contacts = Driver.Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(configUI, "ultraCheckEditorExternalContacts");
                // The check box must be visible for this module before it is set.
                Assert.True(contacts.Visible);
                contacts.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // The fresh configuration has no contacts board, so a true value can come only from
            // the XML written by the UI.
            FldConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
            Assert.Equal("DE00000608", configBO.Config.SerialNumber);
        }
    
        /// <summary>
        /// The scan items of the generic interface start a 3D scan on the detector and abort it.
        /// </summary>
        [Fact]
        public void GenericIFScanItemsStartAndAbortAScan()
        {
            using (var host = new Host(Assembly, Ns, ConfigBO("fld-driver-scan", "DE00000604").SerializeCurrentConfig()))
            {
                // The scan items come from the generic interface, which must be created first.
                host.CreateGenericIF();
                var take = host.Item<IRCGenericItemAction>("Take3DScanActionItem");
                var abort = host.Item<IRCGenericItemAction>("AbortScanActionItem");
                // Before a scan only the take item is enabled, and the abort item turns on once
                // the pushed status shows a running scan.
                Assert.True(take.Enabled);
                Assert.False(abort.Enabled);

                take.Execute();
                Driver.WaitFor(() => Status(host).IsScanRunning);
                host.PushStatus();
                Assert.False(take.Enabled);
                Assert.True(abort.Enabled);
                abort.Execute();
                // The abort is confirmed only when the polled status no longer reports a running
                // scan.
                Driver.WaitFor(() => !Status(host).IsScanRunning);
            }
        }
    
        /// <summary>
        /// With a method that acquires emission spectra, the control interface delivers the
        /// spectra of a run as fluorescence spectra in the method's range and steps.
        /// </summary>
        [Fact]
        public void ControlIFDeliversTheSpectraOfARun()
        {
            FldConfigBO configBO = ConfigBO("fld-driver-spectra", "DE00000605");
            // This run goes through the Host's control interface, and it initializes for the run
            // after the download without waiting for eReady.
            using (var host = new Host(Assembly, Ns, configBO.SerializeCurrentConfig()))
            {
                FldMethodBO methodBO = MethodBO(configBO);
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                methodBO.Method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiEmission;
                methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode = SpectraAcquisitionModeEnum.AllInPeak;
                methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthFrom = 300;
                methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthTo = 500;
                // From 300 to 500 in steps of 10, each spectrum covers 21 wavelengths, and the
                // start, end and step are checked on the first spectrum.
                methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthStep = 10;
                ((IRCControlRun)host.Control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });
                ((IRCControlRun)host.Control).InitializeDeviceForRun(new InitializeDeviceFlags());
                host.Control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)host.Control).IsDeviceRunComplete());

                var spectra = new List<IRCUVSpectra>();
                // Spectrum trace 1 is read in chunks until EndOfData, and each batch is appended
                // to spectra.
                Driver.WaitFor(() =>
                {
                    IRCUVSpectra[] data;
                    IRCUVSpectrumTraceDataInfo info;
                    ((IRCControlUVSpectrumTraces)host.Control).GetUVSpectrumRunTraceData(1, out data, out info);
                    spectra.AddRange(data);
                    return info.EndOfData;
                });
                Assert.NotEmpty(spectra);
                // A fluorescence spectrum has to be cast to its own interface before its
                // wavelength range can be read.
                var spectrum = (IRCUVSpectraFLD)spectra[0];
                Assert.Equal(300, spectrum.SpectrumWavelengthStart);
                Assert.Equal(500, spectrum.SpectrumWavelengthTo);
                Assert.Equal(10, spectrum.SpectrumWavelengthStep);
                Assert.Equal(510, spectrum.DataStream.Max());
            }
        }
    
        /// <summary>
        /// The time table editor of a PMT gain change edits its entry.
        /// </summary>
        [Fact]
        public void PMTGainTimeTableEditorEditsItsEntry()
        {
            FldMethodBO methodBO = MethodBO(ConfigBO());
            // The instruction is created by the timetable and added to its entries, so the editor
            // gets an entry that belongs to a method.
            var entry = (ChangePMTGain)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePMTGain));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new Infragistics.Win.UltraWinGrid.UltraGrid())
            {
                form.Controls.Add(grid);
                // The editor is constructed with the entry and the grid, and the grid is placed on
                // the form before it.
                var editor = Driver.Create<Control>(Assembly, Ns + "TTPMT", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                // Setting the value writes straight into the entry object, so the entry can be
                // checked after the form and grid are disposed.
                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorPMTGain").Value = 13.0;
            }

            Assert.Equal(13, entry.PMTGain);
        }
    }
}
