/*
 * Exercises the valve driver through the interfaces the host framework calls: configuration
 * defaults and auto-configuration, the configuration and method editors, the position time-table
 * editor, the control interface, and the generic actions and dialogs. Three helpers build
 * configuration and method business objects from the driver's Services.Service. Each test can then
 * hand XML to the driver and read the driver's XML back into typed fields. UI tests host each
 * control in a form and pump messages before reading or editing it. Device tests open a Host on a
 * distinct hostname, which Driver.Query then addresses, and poll the reported status with
 * Driver.WaitFor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Valve.BusinessObjects;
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
    /// <summary>The valve driver (part 071) through its RapidControl interfaces.</summary>
    public class ValveTests
    {
        /// <summary>
        /// Turns configuration XML returned by a driver interface into a business object, so
        /// assertions compare typed fields rather than XML text. The object is created for G1157A
        /// before the XML is read into it.
        /// </summary>
        private static ValveConfigBO ConfigBO(string xml)
        {
            var configBO = (ValveConfigBO)((IConfigBOService)Services.Service).Create(null, "G1157A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        /// <summary>
        /// Builds a configuration that reaches the valve by hostname. The configuration editor test
        /// expects to see the serial number given here. The device tests use the hostname as the
        /// name that Host and Driver.Query both refer to.
        /// </summary>
        private static ValveConfigBO Config(string host, string moduleType, string serial)
        {
            var configBO = (ValveConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// Creates a method object from the configuration's Config. The tests that read method XML
        /// back create a fresh one from the same configuration, so both sides describe the same
        /// valve.
        /// </summary>
        private static ValveMethodBO Method(ValveConfigBO configBO)
        {
            return (ValveMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTurnsAnUnknownHeadIntoAGenericValve()
        {
            // Both interfaces are created under the name ConfigIF. The first only supplies
            // defaults and key slots; the second also accepts an auto-configuration result.
            var configIF = Driver.Valve.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            // The default XML names G1157A, and the driver reports a single key slot, 1200.
            Assert.Equal("G1157A", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 1200 }, slots);

            // Auto-configuration input as the module would answer it: connection, identity and
            // three VLVI query replies. The generic-head fields below are checked against the PRES
            // and PRPS replies.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-valve</Hostname></ConnectionInfo>" +
                "<DisplayName>Valve</DisplayName><SerialNumber>DE11700009</SerialNumber><ModuleType>G1170A</ModuleType><FirmwareRevision>A.01.00</FirmwareRevision>" +
                "<QueryResults>VLVI:PRES 400</QueryResults><QueryResults>VLVI:PRPS 12,6</QueryResults><QueryResults>VLVI:ID \"9999-0000\",1</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            var autoConfigIF = Driver.Valve.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            // Traced from the replies: PRES 400 gives a maximum pressure of 400, and PRPS 12,6
            // gives 12 ports and 6 positions. The serial number comes from the main module block.
            ValveConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE11700009", config.SerialNumber);
            Assert.Equal(ValveVersionEnum.G1170AWR, config.ValveVersion);
            Assert.Equal(400, config.GenericValve_MaxPressure);
            Assert.Equal(12, config.GenericValve_NumPorts);
            Assert.Equal(6, config.GenericValve_NumPositions);
        }
    
        /// <summary>
        /// The configuration UI of a valve drive shows the configured head and, for a generic head,
        /// its ports and pressure; the edits come back in the configuration XML.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditedHeadBack()
        {
            // The hostname only fills the configuration here, since this test opens no Host.
            ValveConfigBO configBO = Config("unused", "G1170A", "DE11700010");
            // The generic head is chosen before serializing, and with it the ports editor is
            // expected to be enabled, which the test asserts before editing it.
            configBO.Config.ValveVersion = ValveVersionEnum.GenericValve;
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.Valve.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                // Showing the form and pumping messages lets the control load the configuration
                // into its editors before the test reads them.
                form.Show();
                Application.DoEvents();

                Assert.Equal("DE11700010", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                Assert.Equal(ValveVersionEnum.GenericValve, Driver.Find<UltraComboEditor>(configUI, "ultraComboEditorValve").Value);
                var ports = Driver.Find<TallalorNumericEditor>(configUI, "ultraNumericEditorValvePorts");
                Assert.True(ports.Enabled);
                // Both edits go straight to the editor values. GetConfigSettings is then called
                // inside the using block, while the form and its controls still exist.
                ports.Value = 14;
                Driver.Find<TallalorNumericEditor>(configUI, "ultraNumericEditorMaxPressure").Value = 800;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // Reading the returned XML into a new object shows the edits reached the
            // configuration: 14 ports and a maximum pressure of 800, with the head still generic.
            ValveConfig config = ConfigBO(xml).Config;
            Assert.Equal(ValveVersionEnum.GenericValve, config.ValveVersion);
            Assert.Equal(14, config.GenericValve_NumPorts);
            Assert.Equal(800, config.GenericValve_MaxPressure);
        }

        /// <summary>
        /// The method UI shows the initial position and the time table of a multi-position valve
        /// and writes the edited position back as method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsThePositionAndWritesTheEditBackAsMethodXml()
        {
            ValveConfigBO configBO = Config("unused", "G1160A", "DE11600010");
            ValveMethodBO methodBO = Method(configBO);
            // PositionValueSpecified with position 3 gives the initial position as an explicit
            // value, which the position combo is expected to show.
            methodBO.Method.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
            methodBO.Method.Position = 3;
            // The entry comes from the timetable's CreateInstruction rather than a constructor. It
            // gets time 1.5 and position 7 and is added, so the grid must show exactly this one
            // row.
            var entry = (ChangePosition)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePosition));
            entry.Time = 1.5;
            entry.Position = 7;
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.Valve.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                // The combo's Value is an object, so it is converted before comparing. After it is
                // set to 5, the method XML is read while the form is still open.
                var position = Driver.Find<UltraCombo>(methodUI, "ultraComboPosition");
                Assert.Equal(3, Convert.ToInt32(position.Value));
                Assert.Equal(1, Driver.Find<UltraGrid>(methodUI, "TimeTableUltraGrid").Rows.Count);
                position.Value = 5;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            // The edited XML, read into a fresh method object, carries position 5. The single
            // timetable entry still has position 7, so editing the initial position left the
            // timetable alone.
            ValveMethodBO edited = Method(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(5, edited.Method.Position);
            Assert.Equal(7, ((ChangePosition)edited.Method.Timetable.TimetableEntry.Single()).Position);
        }

        /// <summary>The time table editor of a position change edits its entry.</summary>
        [Fact]
        public void PositionTimeTableEditorEditsItsEntry()
        {
            ValveMethodBO methodBO = Method(Config("unused", "G1160A", "DE11600010"));
            var entry = (ChangePosition)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePosition));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                // The editor is created with the entry itself and a grid, and it writes edits
                // straight into that entry. The assertions after the using block therefore read
                // the entry with no XML step.
                var editor = Driver.Valve.Create<Control>("TTPosition", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Driver.Find<UltraOptionSet>(editor, "ultraOptionSetSwitchMode").Value = SwitchPositionEnum.PositionValueSpecified;
                Driver.Find<UltraCombo>(editor, "ultraComboPosition").Value = 9;
            }

            Assert.Equal(SwitchPositionEnum.PositionValueSpecified, entry.PositionSwitchMode);
            Assert.Equal(9, entry.Position);
        }

        /// <summary>
        /// The control interface connects to the valve its configuration names, downloads the
        /// method, runs it and reports the states and the valve's position.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsStates()
        {
            // The hostname valve-driver-run is the one later used for the STRT and STOP queries,
            // so it must match this configuration.
            ValveConfigBO configBO = Config("valve-driver-run", "G1160A", "DE11600011");
            using (var host = new Host(Driver.Valve, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                // Position 4 is downloaded, uploaded back into a fresh method object, and finally
                // expected in the status once the run has ended.
                ValveMethodBO methodBO = Method(configBO);
                methodBO.Method.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
                methodBO.Method.Position = 4;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                ValveMethodBO deviceMethod = Method(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(4, deviceMethod.Method.Position);

                // A valve starts and stops no run itself (ControlIF.StartRun sends nothing, the
                // selection valve keeps no stop time): the LC system's start and stop signals,
                // which the test gives, start and end it.
                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.Query("valve-driver-run", "STRT");
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun), () => host.States);
                // Between the start and stop signals the run is in progress, so the device must
                // not yet report the run complete.
                Assert.False(((IRCControlRun)control).IsDeviceRunComplete());
                Driver.Query("valve-driver-run", "STOP");
                // After the stop signal, the test waits first for run completion and then for the
                // status to report position 4, the downloaded method's value.
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete(), () => host.Status);
                Driver.WaitFor(() => host.Status.Contains("<Position>4</Position>"), () => host.Status);
            }
        }

        /// <summary>
        /// A two-position valve offers the toggle action, which switches the stand-in valve to its
        /// other position.
        /// </summary>
        [Fact]
        public void GenericIFToggleItemSwitchesATwoPositionValve()
        {
            // G1157A is configured here, and with it the toggle action is expected to be offered
            // and enabled.
            using (var host = new Host(Driver.Valve, Config("valve-driver-toggle", "G1157A", "DE11570011").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.Valve);
                // Waiting for position 1 first fixes the starting point, so the later change to
                // position 2 can only come from the toggle.
                Driver.WaitFor(() => host.Status.Contains("<Position>1</Position>"), () => host.Status);
                // PushStatus is called before the action is looked up and its Enabled flag
                // checked; the dialog test keeps the same order.
                host.PushStatus();

                var toggle = host.Item<IRCGenericItemAction>("ToggleValvePosItem");
                Assert.True(toggle.Enabled);
                toggle.Execute();
                Driver.WaitFor(() => host.Status.Contains("<Position>2</Position>"), () => host.Status);
            }
        }

        /// <summary>
        /// A valve drive with an eight-position head offers the set-position dialog, which sends
        /// the position the test picks, and the control dialog, which downloads the pressure
        /// cluster partner the test selects.
        /// </summary>
        [Fact]
        public void GenericIFDialogsSetThePositionAndThePressureClusterPartner()
        {
            ValveConfigBO configBO = Config("valve-driver-drive", "G1170A", "DE11700011");
            // The eight-position head makes position 6 a valid choice in the set-position dialog.
            configBO.Config.ValveVersion = ValveVersionEnum.Item9Port8Positions;
            using (var host = new Host(Driver.Valve, configBO.SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.Valve);
                host.PushStatus();

                var setPosition = host.Item<IRCGenericItemUI>("SetValvePosItem");
                Assert.True(setPosition.Enabled);
                using (var form = new Form())
                {
                    // The dialog control is hosted in a form like the editors. Clicking OK sends
                    // the chosen position, which is checked through the status after the form is
                    // gone.
                    var dialog = (Control)setPosition.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    Application.DoEvents();
                    Driver.Find<UltraCombo>(dialog, "ultraComboPosition").Value = 6;
                    Driver.Find<UltraButton>(dialog, "ultraButtonOk").PerformClick();
                }
                Driver.WaitFor(() => host.Status.Contains("<Position>6</Position>"), () => host.Status);

                var controlItem = host.Item<IRCGenericItemUI>("ControlUIItem");
                // The Close handler is attached before the dialog is created, so the later
                // assertion shows that clicking OK raised Close.
                bool closed = false;
                controlItem.Close += () => closed = true;
                using (var form = new Form())
                {
                    var dialog = (Control)controlItem.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    var wait = Driver.Find<UltraGroupBox>(dialog, "ultraGroupBoxWait");
                    // The dialog shows its wait box while loading. The test waits until the box is
                    // hidden and OK is enabled before it changes anything.
                    Driver.WaitFor(() => !wait.Visible && ok.Enabled);
                    // With UseSelected, the partner grid's selection applies. The grid lists two
                    // partners, and the test ticks the second row's IsSelected cell.
                    Driver.Find<UltraOptionSet>(dialog, "ultraOptionSetPressureLimitCluster").Value = PressureClusterPartnerModeEnum.UseSelected;
                    UltraGrid partners = Driver.Find<UltraGrid>(dialog, "ultraGridSelectedPressurePartner");
                    Assert.Equal(2, partners.Rows.Count);
                    partners.Rows[1].Cells["IsSelected"].Value = true;
                    ok.PerformClick();
                }
                Assert.True(closed);
                // The valve is then queried with DPLP? until its reply contains DE00000022, the
                // partner the test expects from that row.
                Driver.WaitFor(() => Driver.Query("valve-driver-drive", "DPLP?").Contains("DE00000022"));
            }
        }
    }
}
