/*
 * Covers the variable wavelength detector driver end to end. It tests the configuration and method
 * editors, the scan time-table editor and the processing interface. Through a Host connected to
 * the detector each configuration names, it also tests method download and upload, a run with
 * signal data, the lamp, balance and scan items, and the lamp intensity test dialog.
 * Configurations come from Config and methods from Method, both built for G1314C. Asynchronous
 * results are awaited with Driver.WaitFor, which pumps the message loop.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class VwdTests
    {
        /// <summary>
        /// The hostname and serial number go into the configuration; tests that never connect pass
        /// the hostname unused.
        /// </summary>
        private static VwdConfigBO Config(string host, string serial)
        {
            var configBO = (VwdConfigBO)((IConfigBOService)Services.Service).Create(null, "G1314C");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// Creates a default method for the given configuration.
        /// </summary>
        private static VwdMethodBO Method(VwdConfigBO configBO)
        {
            return (VwdMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditedOptionBack()
        {
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.Vwd.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(Config("unused", "DE00000910").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                var contacts = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorExternalContacts");
                Assert.True(contacts.Visible);
                contacts.Checked = true;
                Assert.Equal("DE00000910", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // Single requires the option element to appear exactly once in the XML written after
            // the edit.
            Assert.Equal("true", XDocument.Parse(xml).Descendants("IsExternalContactsBoardInstalled").Single().Value);
        }

        [Fact]
        public void MethodUIShowsTheSignalAndPolarityAndWritesEditsBackAsMethodXml()
        {
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.Vwd.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(Config("unused", "DE00000910").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                var wavelength = Driver.Find<TallalorNumericEditor>(methodUI, "ultraNumericEditorWavelength");
                // The method editor starts at 254 before the wavelength is changed to 280.
                Assert.Equal(254.0, wavelength.Value);
                wavelength.Value = 280.0;
                // Polarity is chosen through the option set's value, which is expected back as the
                // Polarity element.
                Driver.Find<UltraOptionSet>(methodUI, "ultraOptionSetPolarity").Value = 1;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            XDocument method = XDocument.Parse(xml);
            // This method has one Signal element under Signals, read directly from the root, and
            // the wavelength 280.0 is written as 280.
            Assert.Equal("280", method.Root.Element("Signals").Element("Signal").Element("Wavelength").Value);
            Assert.Equal("1", method.Root.Element("Polarity").Value);
        }

        /// <summary>
        /// The time table editor of a scan edits its entry's scan range.
        /// </summary>
        [Fact]
        public void ScanTimeTableEditorEditsItsEntry()
        {
            VwdMethodBO methodBO = Method(Config("unused", "DE00000910"));
            // The entry is created by the timetable and added to it before the editor is built on
            // it together with the grid.
            var entry = (ChangeScan)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeScan));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.Vwd.Create<Control>("TTScan", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorFrom").Value = 220.0;
            }

            // The editor writes straight into the entry, so the From value of 220 can be read from
            // it after the form is gone.
            Assert.Equal(220, entry.ScanVariables.WavelengthFrom);
        }

        [Fact]
        public void ProcessIFDescribesTheSignalTraceOfTheMethod()
        {
            VwdConfigBO configBO = Config("unused", "DE00000910");
            VwdMethodBO methodBO = Method(configBO);
            // Signal is a single object here, not an indexed list as for the array detector.
            methodBO.Method.Signals.Signal.Wavelength = 230;
            var processIF = Driver.Vwd.Create<IRCProcessIFBase>("ProcessIF");
            processIF.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

            IRCChromTraceRunInfo signal;
            ((IRCProcessIFChromTrace)processIF).GetChromTraceRunInfo(1, out signal);

            Assert.True(signal.Acquire);
            // The wavelength set on the method showing up in the trace name shows that the
            // processing interface read the method.
            Assert.Contains("230", signal.TraceName);
            Assert.True(signal.SampleFreq > 0);
        }

        /// <summary>
        /// The control interface connects to the detector its configuration names, downloads the
        /// method, runs it, reports the states and delivers the signal of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversTheSignal()
        {
            VwdConfigBO configBO = Config("vwd-driver-run", "DE00000911");
            using (var host = new Host(Driver.Vwd, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                VwdMethodBO methodBO = Method(configBO);
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // A very short stop time keeps the run brief; the wavelength of 280 is the value
                // checked after upload.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                methodBO.Method.Signals.Signal.Wavelength = 280;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                // The device's method is parsed into a fresh method object, so the check does not
                // read the downloaded one.
                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                VwdMethodBO deviceMethod = Method(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(280, deviceMethod.Method.Signals.Signal.Wavelength);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                double[] time;
                double[] signal;
                IRCChromTraceDataInfo signalInfo;
                ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out signal, out signalInfo);
                // Some sample after the first must be higher, so a flat trace fails.
                Assert.True(signal.Max() > signal[0]);
            }
        }

        /// <summary>
        /// The generic interface's lamp, balance and scan items send their commands to the
        /// detector.
        /// </summary>
        [Fact]
        public void GenericIFActionItemsSwitchTheLampBalanceAndScan()
        {
            using (var host = new Host(Driver.Vwd, Config("vwd-driver-actions", "DE00000912").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.Vwd);
                // Items act on the status they were last given, so the status is pushed before the
                // first check and after each change the items must see.
                host.PushStatus();

                var lampOn = host.Item<IRCGenericItemAction>("SwitchUVLampOnItem");
                Assert.True(lampOn.Enabled);
                lampOn.Execute();
                Driver.WaitFor(() => host.Status.Contains("<UVLampState>On</UVLampState>"));

                host.PushStatus();
                // With the lamp on, the lamp-on item is disabled.
                Assert.False(lampOn.Enabled);
                host.Item<IRCGenericItemAction>("BalanceItem").Execute();
                Driver.WaitFor(() => host.Status.Contains("<Balancing>true</Balancing>"));
                // The scan is started and then aborted; the status is pushed in between so the
                // abort item sees the running scan.
                host.Item<IRCGenericItemAction>("TakeSampleScanItem").Execute();
                Driver.WaitFor(() => host.Status.Contains("<IsScanRunning>true</IsScanRunning>"));
                host.PushStatus();
                host.Item<IRCGenericItemAction>("AbortScanItem").Execute();
                Driver.WaitFor(() => host.Status.Contains("<IsScanRunning>false</IsScanRunning>"));
            }
        }

        /// <summary>
        /// The lamp intensity test item opens its dialog; once the test confirms the prerequisites
        /// and continues, the dialog sends the test to the detector, which starts its scan.
        /// </summary>
        [Fact]
        public void GenericIFIntensityTestDialogSendsTheTestWhenConfirmed()
        {
            // The global diagnostics setting is turned on for this test and restored in finally.
            bool diagnostics = ApplicationCustomization.Settings.DiagnosticsEnabled;
            ApplicationCustomization.Settings.DiagnosticsEnabled = true;
            try
            {
                using (var host = new Host(Driver.Vwd, Config("vwd-driver-diagnostics", "DE00000913").SerializeCurrentConfig()))
                {
                    host.CreateGenericIF(Driver.Vwd);
                    host.PushStatus();
                    host.Item<IRCGenericItemAction>("SwitchUVLampOnItem").Execute();
                    // Waits for the idle run state after switching the lamp on, before the
                    // diagnostic item is checked.
                    Driver.WaitFor(() => host.Status.Contains("<RunState>eRIdle</RunState>"));
                    host.PushStatus();

                    var intensity = host.Item<IRCGenericItemUI>("DiagnosticUIItemIntensityTest");
                    Assert.True(intensity.Enabled);
                    using (var form = new Form())
                    {
                        // The dialog sits on a shown form, so its controls handle events while
                        // WaitFor pumps messages.
                        var dialog = (Control)intensity.CreateControl();
                        form.Controls.Add(dialog);
                        form.Show();
                        var confirm = Driver.Find<UltraCheckEditor>(dialog, "ultraCheckBoxConfirmPrerequisits");
                        // The confirmation box is checked only after the dialog has enabled it.
                        Driver.WaitFor(() => confirm.Enabled);
                        confirm.Checked = true;
                        Driver.Find<Button>(dialog, "ultraButtonOK").PerformClick();
                        // The test counts as started once the device reports a running scan.
                        Driver.WaitFor(() => host.Status.Contains("<IsScanRunning>true</IsScanRunning>"));
                    }

                    // The intensity test went out as direct-control XML containing
                    // DiagnosticLampIntensity.
                    Assert.True(host.HasCommand("DiagnosticLampIntensity"));
                }
            }
            finally
            {
                ApplicationCustomization.Settings.DiagnosticsEnabled = diagnostics;
            }
        }
    }
}
