/*
 * Exercises the refractive index detector driver through each interface a host uses: configuration
 * and auto-configuration, the configuration and method UIs hosted in a form, the control interface
 * over a whole run, the generic items and control dialog, the process interface's trace
 * description and a timetable editor. Configuration and method objects come from the
 * Services.Service factories through ConfigBO and MethodBO, and the XML they serialize is what
 * each interface receives. Tests that talk to a device open a Host on a hostname of their own and
 * poll the device's replies to raw queries sent through Execute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// The refractive index detector driver (part 067), created by assembly and class name as the host does.
    /// </summary>
    public class RidDriverTests
    {
        private const string Assembly = "Agilent.LCDrivers.RapidControl.Rid.dll";
        private const string Ns = "Agilent.LCDrivers.RapidControl.Rid.";

        /// <summary>
        /// Builds a G1362A configuration connected by hostname. Host and serial have defaults, so
        /// tests that never connect can call it without arguments.
        /// </summary>
        private static RidConfigBO ConfigBO(string host = "unused", string serial = "DE00000670")
        {
            var configBO = (RidConfigBO)((IConfigBOService)Services.Service).Create(null, "G1362A");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        private static RidMethodBO MethodBO(RidConfigBO configBO)
        {
            // The method object is built against the given configuration's Config, so method and
            // configuration belong together.
            return (RidMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        private static string Execute(Host host, string instruction)
        {
            // Sends a raw instruction string to the device through the control interface and
            // returns the reply text, which the tests compare with an expected reply.
            return ((IRCDirectDeviceCommunication)host.Control).Execute(instruction);
        }

        [Fact]
        public void ConfigIFGivesTheDefaultAndTheAutoConfiguredConfiguration()
        {
            var configIF = Driver.Create<IRCConfigIFBase>(Assembly, Ns + "ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            RidConfigBO configBO = ConfigBO();
            // The same configuration object is reused for both reads; each deserialization
            // overwrites the fields the asserts check.
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("G1362A", configBO.Config.ModuleType);
            Assert.False(configBO.Config.IsExternalContactsBoardInstalled);

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings("<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-rid</Hostname></ConnectionInfo>" +
                "<DisplayName>RID</DisplayName><SerialNumber>DE00000677</SerialNumber><ModuleType>G1362A</ModuleType>" +
                "<FirmwareRevision>A.06.10</FirmwareRevision><Options>MIO</Options><Options>CONTACTS</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>");
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);
            // The configuration made from the auto-configuration result takes serial number and
            // hostname from it, and the CONTACTS option turns on the external contacts board.
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("DE00000677", configBO.Config.SerialNumber);
            Assert.Equal("lc-rid", configBO.Config.ConnectionInfo.Hostname);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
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
                ((IRCUIConfigBase)configUI).SetConfigSettings(ConfigBO("lc-rid", "DE00000678").SerializeCurrentConfig());
                // Showing the form and pumping messages lets the control load its fields from the
                // configuration before they are read.
                form.Show();
                Application.DoEvents();

                Assert.Equal("DE00000678", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                var contacts = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorExternalContacts");
                Assert.True(contacts.Visible);
                // The edit takes effect on a visible check box, and the settings are read back
                // before the using block disposes the form together with its child controls.
                contacts.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            RidConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
            Assert.Equal("DE00000678", configBO.Config.SerialNumber);
        }

        /// <summary>
        /// The method UI shows the method's peak width and polarity and writes the edits back as
        /// method XML.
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

                var peakwidth = Driver.Find<UltraCombo>(methodUI, "ultraComboPeakwidth");
                // The method of the default configuration shows peak width value 4 in the combo.
                Assert.Equal(4, peakwidth.Value);
                // Enum members are written as ints, because the combo and option set hold the same
                // integer values that the method's Peakwidth and Polarity store.
                peakwidth.Value = (int)PeakwidthEnum.Peakwidth1;
                Driver.Find<UltraOptionSet>(methodUI, "ultraOptionSetPolarity").Value = (int)PolarityEnum.Negative;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            RidMethodBO methodBO = MethodBO(ConfigBO());
            methodBO.DeserializeCurrentMethod(xml);
            Assert.Equal((int)PeakwidthEnum.Peakwidth1, methodBO.Method.Peakwidth);
            Assert.Equal((int)PolarityEnum.Negative, methodBO.Method.Polarity);
        }

        /// <summary>
        /// The control interface connects to the detector its configuration names, downloads the
        /// method, runs it, reports the states and delivers the signal of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversTheSignal()
        {
            RidConfigBO configBO = ConfigBO("rid-driver-run", "DE00000671");
            using (var host = new Host(Assembly, Ns, configBO.SerializeCurrentConfig()))
            {
                RidMethodBO methodBO = MethodBO(configBO);
                methodBO.Method.Peakwidth = (int)PeakwidthEnum.Peakwidth2;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // A stop time of 0.03 keeps the run short, so IsDeviceRunComplete turns true soon
                // after the start.
                methodBO.Method.StopTime.StopTimeValue = 0.03;
                ((IRCControlRun)host.Control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                // Uploading the method back from the device and finding Peakwidth2 shows that the
                // download reached the device.
                string uploaded;
                ((IRCControlMethodUpload)host.Control).UploadSettings(out uploaded);
                RidMethodBO deviceMethod = MethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal((int)PeakwidthEnum.Peakwidth2, deviceMethod.Method.Peakwidth);

                ((IRCControlRun)host.Control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // InitializeDeviceForRun above received all flags false. The eRun state is awaited
                // before completion, so the test sees the device actually enter the run.
                host.Control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)host.Control).IsDeviceRunComplete());

                var signal = new List<double>();
                // Trace 1 arrives in chunks: each call appends whatever data it returned, and the
                // wait ends only on a call reporting EndOfData, so signal holds the whole run in
                // order.
                Driver.WaitFor(() =>
                {
                    double[] time, data;
                    IRCChromTraceDataInfo info;
                    ((IRCControlChromTraces)host.Control).GetChromTraceData(1, out time, out data, out info);
                    signal.AddRange(data);
                    return info.EndOfData;
                });
                // The first and the largest sample are asserted exactly, so any change in scaling
                // or order of the collected data shows here.
                Assert.Equal(-200, signal[0]);
                Assert.Equal(19800, signal.Max());
            }
        }

        /// <summary>
        /// The generic interface's heater and balance items send their commands to the detector.
        /// </summary>
        [Fact]
        public void GenericIFHeaterAndBalanceItemsSendTheirCommands()
        {
            using (var host = new Host(Assembly, Ns, ConfigBO("rid-driver-actions", "DE00000672").SerializeCurrentConfig()))
            {
                host.CreateGenericIF();
                // The heater-on action is enabled straight after CreateGenericIF, which has
                // already pushed the status once.
                var heaterOn = host.Item<IRCGenericItemAction>("SwitchHeaterOnItem");
                Assert.True(heaterOn.Enabled);
                heaterOn.Execute();
                // The heater state is read only as the reply to the raw HEAT? query, so the test
                // polls it until the expected reply appears.
                Driver.WaitFor(() => Execute(host, "HEAT?") == "RA 0000 HEAT 1");
                var heaterOff = host.Item<IRCGenericItemAction>("SwitchHeaterOffItem");
                // The off action turns enabled only once the item sees a newer status, and items
                // get status only through PushStatus, so each poll pushes the current status
                // first.
                Driver.WaitFor(() => { host.PushStatus(); return heaterOff.Enabled; });
                heaterOff.Execute();
                Driver.WaitFor(() => Execute(host, "HEAT?") == "RA 0000 HEAT 0");

                var balance = host.Item<IRCGenericItemAction>("BalanceItem");
                Assert.True(balance.Enabled);
                balance.Execute();
                // Only the prefix of the ZOUT? reply is checked; the rest of the reply is not
                // asserted.
                Driver.WaitFor(() => Execute(host, "ZOUT?").StartsWith("RA 0000"));
            }
        }

        /// <summary>
        /// The control dialog of the generic interface switches the heater on when confirmed with
        /// OK, and closes.
        /// </summary>
        [Fact]
        public void GenericIFControlDialogSwitchesTheHeaterOn()
        {
            using (var host = new Host(Assembly, Ns, ConfigBO("rid-driver-dialog", "DE00000673").SerializeCurrentConfig()))
            {
                host.CreateGenericIF();
                var item = host.Item<IRCGenericItemUI>("ControlUIItem");
                // Set by the item's Close event, which is expected after OK.
                bool closed = false;
                item.Close += () => closed = true;
                using (var messages = new MessageBoxes())
                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var heater = Driver.Find<UltraOptionSet>(dialog, "ultraOptionSetControl");
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // Waits until OK is enabled and the heater choice shows index 1; only then is
                    // index 0 chosen and confirmed.
                    Driver.WaitFor(() => ok.Enabled && heater.CheckedIndex == 1);
                    heater.CheckedIndex = 0;
                    ok.PerformClick();
                    Driver.WaitFor(() => closed);
                }
                // Choosing index 0 and confirming with OK leads the device to report the heater
                // on.
                Driver.WaitFor(() => Execute(host, "HEAT?") == "RA 0000 HEAT 1");
            }
        }
    
        /// <summary>
        /// The process interface describes the signal trace of a method: acquired, named after
        /// the detector, with the run time of the method and the data rate of its peak width.
        /// </summary>
        [Fact]
        public void ProcessIFDescribesTheSignalTraceOfTheMethod()
        {
            RidConfigBO configBO = ConfigBO();
            configBO.Config.DisplayName = "RID 1";
            RidMethodBO methodBO = MethodBO(configBO);
            // Peak width 3 determines the sample frequency asserted below; stop time 5 in
            // StopTime_Set mode gives RunTime 5 * 60 = 300.
            methodBO.Method.Peakwidth = 3;
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 5;
            var process = Driver.Create<IRCProcessIFBase>(Assembly, Ns + "ProcessIF");
            process.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)process).SetMethodSettings(methodBO.SerializeCurrentMethod());

            IRCChromTraceRunInfo trace;
            ((IRCProcessIFChromTrace)process).GetChromTraceRunInfo(1, out trace);

            Assert.True(trace.Acquire);
            Assert.Equal(5 * 60, trace.RunTime);
            // Compared to 6 decimal places, because the expected frequency is a repeating decimal.
            Assert.Equal(18.51851851851852, trace.SampleFreq, 6);
            // The trace name is the configured DisplayName followed by ": RI signal".
            Assert.Equal("RID 1: RI signal", trace.TraceName);
        }
    
        /// <summary>
        /// The time table editor of a polarity change edits its entry.
        /// </summary>
        [Fact]
        public void PolarityTimeTableEditorEditsItsEntry()
        {
            RidMethodBO methodBO = MethodBO(ConfigBO());
            // The entry is created through the method's timetable and added to it before the
            // editor is built, so the editor works on an entry that belongs to the method.
            var entry = (ChangePolarity)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePolarity));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                // The editor takes the entry and the grid as extra creation arguments and writes
                // changes straight into that entry object.
                var editor = Driver.Create<Control>(Assembly, Ns + "TTPolarity", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<UltraOptionSet>(editor, "ultraOptionSetPolarity").Value = (int)PolarityEnum.Negative;
            }

            // Checked after the form is disposed: the change lives in the entry, not in the
            // editor.
            Assert.Equal((int)PolarityEnum.Negative, entry.Polarity);
        }
    }
}
