/*
 * Exercises the interface box driver end to end through its driver interfaces. Covered are: the
 * config interface with default and auto-configuration XML; the config, soft config and method UIs
 * in a shown form; the process interface's chromatogram info; a timetable editor; and Host-wrapped
 * control and generic interfaces talking to a device. Each test builds a configuration or method
 * with the driver's business objects and serializes it to XML for the component. It then edits UI
 * controls found by name and deserializes the returned XML to check the edits. The two device
 * tests each connect to their own host name and serial number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FcUibValveDrivers.Tests
{
    /// <summary>The universal interface box driver (part 069) through its RapidControl interfaces.</summary>
    public class UibTests
    {
        /// <summary>
        /// Creates a hostname-connected configuration for module type G1390B; the host given here
        /// names the device the Host tests connect to.
        /// </summary>
        private static UIDConfigBO Config(string host, string serial)
        {
            var configBO = (UIDConfigBO)((IConfigBOService)Services.Service).Create(null, "G1390B");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// Parses configuration XML into a fresh business object so assertions can read typed
        /// fields rather than raw XML.
        /// </summary>
        private static UIDConfigBO ConfigBO(string xml)
        {
            UIDConfigBO configBO = Config("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        /// <summary>
        /// Methods are always created against a configuration, and the tests reuse the same
        /// configuration object both to serialize method XML and to parse it back.
        /// </summary>
        private static UIDMethodBO Method(UIDConfigBO configBO)
        {
            return (UIDMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTakesContactsAndUnitFromTheAutoConfiguration()
        {
            // The default configuration is applied back to the same interface before the key slots
            // are read; the test expects exactly one slot.
            var configIF = Driver.Uid.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal("G1390B", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 108900 }, slots);

            // The assertions below expect the EC0 replies to become Contact1, named Waste with
            // restoration at run end, and the AIN:UNIT reply to become the analog input unit.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-uib</Hostname></ConnectionInfo>" +
                "<DisplayName>UIB</DisplayName><SerialNumber>DE13900009</SerialNumber><ModuleType>G1390B</ModuleType><FirmwareRevision>A.01.00</FirmwareRevision>" +
                "<QueryResults>EC0:METH 1</QueryResults><QueryResults>EC1:METH 0</QueryResults><QueryResults>EC2:METH 0</QueryResults><QueryResults>EC3:METH 0</QueryResults>" +
                "<QueryResults>EC0:NAME \"Waste\"</QueryResults><QueryResults>EC1:NAME \"\"</QueryResults><QueryResults>EC2:NAME \"\"</QueryResults><QueryResults>EC3:NAME \"\"</QueryResults>" +
                "<QueryResults>REMA:SRC \"\",0</QueryResults><QueryResults>AIN:UNIT \"bar\"</QueryResults><QueryResults>ERI:ON5 0</QueryResults><QueryResults>ERI:ON24 0</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            // A second config interface instance, separate from the one above, takes the
            // auto-configuration and returns the resulting configuration XML.
            var autoConfigIF = Driver.Uid.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            UIDConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE13900009", config.SerialNumber);
            Assert.Equal("Waste", config.ExtContactNames.Contact1);
            Assert.Equal(RestorationEnum.Restoration_At_Run_End, config.ExtContactRestoration.Contact1);
            Assert.Equal("bar", config.AnalogInSource.AnalogInSignalUnit);
        }
    
        /// <summary>A configuration whose box offers the pressure of a pump as analog output source.</summary>
        private static UIDConfigBO ConfigWithAnalogOutSource(string host, string serial, bool select)
        {
            // Registers one available analog output source, Actual Pressure in bar for module
            // G4212A; select decides whether it also becomes the chosen source, identified by the
            // same module, serial and index.
            UIDConfigBO configBO = Config(host, serial);
            configBO.Config.AddAvailableAnalogOutSource("G4212A", "DE42120001", 1, "Actual Pressure", "bar", -1000, 1000, 1);
            if (select)
            {
                configBO.Config.SelectAnalogOutSource("G4212A", "DE42120001", 1);
            }
            return configBO;
        }

        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditedUnitBack()
        {
            string xml;
            // The control must sit in a shown form and get a DoEvents pass, so it loads the
            // settings into its editors before they are read or changed.
            using (var form = new Form())
            {
                var configUI = Driver.Uid.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(Config("unused", "DE13900010").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                Assert.Equal("DE13900010", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                var unit = Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorUnit");
                // The edited text is read back by GetConfigSettings while the form is still open,
                // before the control is disposed.
                unit.Text = "bar";
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            Assert.Equal("bar", ConfigBO(xml).Config.AnalogInSource.AnalogInSignalUnit);
        }

        /// <summary>
        /// The soft configuration UI shows the contact restoration, the analog output sources and
        /// the contact names; the chosen source and the edits come back in the configuration XML.
        /// </summary>
        [Fact]
        public void SoftConfigUIChoosesTheAnalogOutSourceAndEditsRestorationAndNames()
        {
            string xml;
            using (var form = new Form())
            {
                var softConfigUI = Driver.Uid.Create<Control>("SoftConfigUI");
                form.Controls.Add(softConfigUI);
                ((IRCUIConfigBase)softConfigUI).SetConfigSettings(ConfigWithAnalogOutSource("unused", "DE13900010", false).SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                // The combo starts empty because the configuration offers the source without
                // selecting it. Its values join module type, serial and index with colons, as in
                // G4212A:DE42120001:1.
                var source = Driver.Find<UltraComboEditor>(softConfigUI, "ultraComboEditorAnalogOutSource");
                Assert.Equal(string.Empty, source.Value);
                source.Value = "G4212A:DE42120001:1";
                Assert.Equal("G4212A:DE42120001:1", source.Value);
                // As the assertions below expect, the ContactB combo maps to Contact2 and the
                // ContactA text editor to Contact1.
                Driver.Find<UltraComboEditor>(softConfigUI, "ultraComboEditorContactB").Value = RestorationEnum.Restoration_At_Run_End;
                Driver.Find<UltraTextEditor>(softConfigUI, "ultraTextEditorContactA").Text = "Fraction valve";
                ((IRCUIConfigBase)softConfigUI).GetConfigSettings(out xml);
            }

            UIDConfig config = ConfigBO(xml).Config;
            Assert.Equal("G4212A", config.AnalogOutSource.SourceModuleType);
            Assert.Equal("Actual Pressure", config.AnalogOutSource.Name);
            Assert.Equal(RestorationEnum.Restoration_At_Run_End, config.ExtContactRestoration.Contact2);
            Assert.Equal("Fraction valve", config.ExtContactNames.Contact1);
        }

        /// <summary>
        /// The method UI shows peak width, external contacts, analog input and output and the
        /// timetable, and writes the edits back as method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditsBackAsMethodXml()
        {
            // Here the source is selected, so the analog output panel can show its name, Actual
            // Pressure.
            UIDConfigBO configBO = ConfigWithAnalogOutSource("unused", "DE13900010", true);
            UIDMethodBO methodBO = Method(configBO);
            methodBO.Method.Peakwidth = 5;
            // One pulse on contact C at time 1.5 goes into the timetable. The grid should then
            // show one row, and the entry's contact should survive the XML round trip.
            var pulse = (GeneratePulseOnExtContactType)methodBO.Method.Timetable.CreateInstruction(typeof(GeneratePulseOnExtContactType));
            pulse.Time = 1.5;
            pulse.Contact = ExtContactsEnum.ExtContact_C;
            methodBO.Method.Timetable.TimetableEntry.Add(pulse);
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.Uid.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                // These checks confirm that the UI loaded the method (peak width 5 and one
                // timetable row) before anything is edited.
                var peakwidth = Driver.Find<UltraCombo>(methodUI, "ultraComboPeakwidth");
                Assert.Equal(5, Convert.ToInt32(peakwidth.Value));
                Assert.Equal(1, Driver.Find<UltraGrid>(methodUI, "TimeTableUltraGrid").Rows.Count);
                peakwidth.Value = 3;
                Driver.Find<UltraOptionSet>(methodUI, "ultraOptionSetContact1").Value = AdvancedExtContactsModeEnum.ExtCont_Closed;
                // Both analog panels hold an editor with the same name, so each one is looked up
                // inside its own panel. The input's value comes back as AnalogInSource.MaxValue
                // and the output's as AnalogOutSource.MaxValue.
                Control analogIn = Driver.Find<Control>(methodUI, "analogInPortSettings");
                Driver.Find<TallalorNumericEditor>(analogIn, "tallalorNumericEditor1V").Value = 500.0;
                Control analogOut = Driver.Find<Control>(methodUI, "analogOutPortSettings");
                Assert.Equal("Actual Pressure", Driver.Find<UltraLabel>(analogOut, "ultraLabelSelectedSignalValue").Text);
                Driver.Find<TallalorNumericEditor>(analogOut, "tallalorNumericEditor1V").Value = 400.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            // The returned XML is parsed into a fresh method on the same configuration, so only
            // what the UI wrote is checked.
            UIDMethodBO edited = Method(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(3, edited.Method.Peakwidth);
            Assert.Equal(AdvancedExtContactsModeEnum.ExtCont_Closed, edited.Method.AdvancedExtContacts.Contact1);
            Assert.Equal(500.0, edited.Method.AnalogInSource.MaxValue);
            Assert.Equal(400.0, edited.Method.AnalogOutSource.MaxValue);
            Assert.Equal(ExtContactsEnum.ExtContact_C, ((GeneratePulseOnExtContactType)edited.Method.Timetable.TimetableEntry.Single()).Contact);
        }

        /// <summary>The process interface gives the chromatogram the sample rate of the widest peak width.</summary>
        [Fact]
        public void ProcessIFGivesTheSampleRateOfTheWidestPeakWidth()
        {
            UIDConfigBO configBO = Config("unused", "DE13900010");
            UIDMethodBO methodBO = Method(configBO);
            // Only the peak width is set before config and method reach the process interface; the
            // test expects 1.5625 as trace 1's sample frequency for peak width 7.
            methodBO.Method.Peakwidth = 7;
            var processIF = Driver.Uid.Create<Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase>("ProcessIF");
            processIF.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

            Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfo traceInfo;
            ((Agilent.RapidControl.ProcessInterfaces.IRCProcessIFChromTrace)processIF).GetChromTraceRunInfo(1, out traceInfo);
            Assert.Equal(1.5625, traceInfo.SampleFreq);
        }

        /// <summary>The time table editor of a pulse edits its entry.</summary>
        [Fact]
        public void PulseTimeTableEditorEditsItsEntry()
        {
            UIDMethodBO methodBO = Method(Config("unused", "DE13900010"));
            var pulse = (GeneratePulseOnExtContactType)methodBO.Method.Timetable.CreateInstruction(typeof(GeneratePulseOnExtContactType));
            methodBO.Method.Timetable.TimetableEntry.Add(pulse);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                // The editor type is loaded by name from the assembly that holds the method UI and
                // constructed with the pulse entry and the grid, so its edits land directly in
                // that pulse object.
                var editor = (Control)Activator.CreateInstance(Driver.Uid.Type("MethodUI").Assembly.GetType("Agilent.LCDrivers.RapidControl.UIControls.TTGeneratePulseOnExtContact", true), pulse, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                // There is no XML round trip here: the assertions read the pulse object itself
                // after the form is closed.
                Driver.Find<UltraOptionSet>(editor, "ultraOptionSetContact").Value = ExtContactsEnum.ExtContact_B;
                Driver.Find<UltraNumericEditor>(editor, "ultraNumericEditorDuration").Value = 0.5;
            }

            Assert.Equal(ExtContactsEnum.ExtContact_B, pulse.Contact);
            Assert.Equal(0.5, pulse.Duration);
        }

        /// <summary>
        /// The control interface connects to the box its configuration names, downloads the
        /// method, runs it and reports the states and the contacts the method closed.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsStatesAndContacts()
        {
            // Host connects to the host name in this configuration and returns only after the
            // connected state has been seen, so the download below goes to a connected device.
            UIDConfigBO configBO = Config("uib-driver-run", "DE13900011");
            using (var host = new Host(Driver.Uid, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                UIDMethodBO methodBO = Method(configBO);
                // Contact1 closed, peak width 4 and a set stop time of 0.02 give a short run whose
                // contact setting can be seen in the device status.
                methodBO.Method.AdvancedExtContacts.Contact1 = AdvancedExtContactsModeEnum.ExtCont_Closed;
                methodBO.Method.Peakwidth = 4;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                // Uploading and parsing the method checks what the device now holds, peak width 4,
                // rather than the XML that was sent.
                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                UIDMethodBO deviceMethod = Method(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(4, deviceMethod.Method.Peakwidth);
                // The status is polled until it shows Contact1 closed; the second delegate
                // supplies the text reported if the wait fails.
                Driver.WaitFor(() => host.Status.Contains("<Contact1>ExtCont_Closed</Contact1>"), () => host.Status);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // InitializeDeviceForRun, with all flags false, comes before StartRun. The eRun
                // state must then be seen, and the run must complete on its own through its stop
                // time.
                control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun), () => host.States);
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete(), () => host.Status);
            }
        }

        /// <summary>
        /// The generic interface's control dialog, answered by the test, switches the analog
        /// output's test signal of the stand-in box on.
        /// </summary>
        [Fact]
        public void GenericIFControlDialogSwitchesTheTestSignal()
        {
            // The status is pushed to the items before the control item's Enabled flag is checked.
            using (var host = new Host(Driver.Uid, Config("uib-driver-actions", "DE13900012").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.Uid);
                host.PushStatus();

                var controlItem = host.Item<IRCGenericItemUI>("ControlUIItem");
                Assert.True(controlItem.Enabled);
                bool closed = false;
                // The Close flag is checked only after the form has been disposed.
                controlItem.Close += () => closed = true;
                using (var form = new Form())
                {
                    var dialog = (Control)controlItem.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // The test waits until the wait group is hidden and OK is enabled before
                    // changing the test signal.
                    var wait = Driver.Find<UltraGroupBox>(dialog, "ultraGroupBoxWait");
                    Driver.WaitFor(() => !wait.Visible && ok.Enabled);
                    Driver.Find<UltraCheckEditor>(dialog, "ultraCheckEditorTestSignal").Checked = true;
                    // After OK is clicked and the form is closed, the device status is polled
                    // until the analog output test signal shows as enabled.
                    ok.PerformClick();
                }
                Assert.True(closed);
                Driver.WaitFor(() => host.Status.Contains("<AnalogOutTestSignalEnabled>true</AnalogOutTestSignalEnabled>"), () => host.Status);
            }
        }
    }
}
