/*
 * Tests drive the fraction collector driver the way a host would: each test asks
 * `Driver.FractionCollector` for one named part (config, method UI, control, process, generic
 * interfaces) and feeds it XML built by the business objects. Configuration comes from `Config`,
 * which builds a fresh service provider each time, and is serialized before it reaches the driver.
 * `Method` and `ConfigBO` turn XML the driver returns back into objects for the asserts. The
 * WinForms tests host the driver's control on a shown form and pump messages before searching
 * child controls by name. Tests with a device talk to it by hostname through `Host`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.FractionCollector;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl;
using Agilent.RapidControl.AnalyticalFractionResults;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.FractionCollectorInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Agilent.RapidControl.UI.TraceRequest;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FcUibValveDrivers.Tests
{
    /// <summary>The fraction collector driver (part 063) through its RapidControl interfaces.</summary>
    public class FractionCollectorTests
    {
        /// <summary>
        /// Both services share one storage instance, because the well plate service is built on the
        /// same storage the provider registers. Each call returns a new provider, so business
        /// objects made from different calls do not share storage.
        /// </summary>
        private static ServiceProvider CreateServices()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(IWellPlateService), new WellPlateService(storage));
            return provider;
        }

        /// <summary>
        /// Creates a configuration business object for module type "G1364C" through the config BO
        /// service and points its connection at a hostname. Tests that talk to a device pass a
        /// hostname of their own, such as "fc-driver-actions", which `Driver.Query` then uses to
        /// reach that device.
        /// </summary>
        private static FractionCollectorConfigBO Config(string host, string serial)
        {
            var configBO = (FractionCollectorConfigBO)((IConfigBOService)Services.Service).Create(CreateServices(), "G1364C");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// The host and serial given to `Config` are replaced by what the XML holds; the first test
        /// relies on this when it reads back the auto-configured serial.
        /// </summary>
        private static FractionCollectorConfigBO ConfigBO(string xml)
        {
            FractionCollectorConfigBO configBO = Config("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        /// <summary>
        /// The method is built from the configuration's `Config`, so XML read back from the driver
        /// goes into a method object of the same configuration.
        /// </summary>
        private static FractionCollectorMethodBO Method(FractionCollectorConfigBO configBO)
        {
            return (FractionCollectorMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The default configuration XML is written back unchanged, then the key slots and module
        /// type are checked. After that, an auto-configuration result replaces the configuration,
        /// and the test checks the serial number, collection mode and needle movement the driver
        /// takes from it.
        /// </summary>
        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTakesTheCollectionModeAndNeedleFromTheAutoConfiguration()
        {
            var configIF = Driver.FractionCollector.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal("G1364C", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 108900 }, slots);

            // Auto-configuration result as the host passes it: connection, serial number, module
            // type and firmware, plus query results. The driver derives the collection mode and
            // needle movement checked below from this result.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-fc</Hostname></ConnectionInfo>" +
                "<DisplayName>FC</DisplayName><SerialNumber>DE64000009</SerialNumber><ModuleType>G1364C</ModuleType><FirmwareRevision>A.06.10</FirmwareRevision>" +
                "<QueryResults>VOWP 1</QueryResults><QueryResults>VCAP 0</QueryResults><QueryResults>DRSF 1</QueryResults><QueryResults>OTSU 2.5</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            // The second interface is requested by the same name "ConfigIF", here cast to the
            // auto-configuration interface.
            var autoConfigIF = Driver.FractionCollector.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            FractionCollectorConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE64000009", config.SerialNumber);
            Assert.Equal(CollectionModeEnum.SingleShot, config.CollectionMode);
            Assert.Equal(NeedleMovementEnum.CONTACTCONTROL, config.NeedleMovement);
        }
    
        /// <summary>
        /// Shows a configuration in the config UI, checks the serial number shown, ticks the
        /// thermostat box and reads the configuration back to confirm the thermostat is installed.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheInstalledThermostatBack()
        {
            string xml;
            // The control has to sit on a shown form, and `DoEvents` has to process the pending
            // messages, before its child editors can be found and hold the loaded values.
            using (var form = new Form())
            {
                var configUI = Driver.FractionCollector.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(Config("unused", "DE64000010").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                Assert.Equal("DE64000010", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                var thermostat = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorThermostat");
                Assert.False(thermostat.Checked);
                // Settings are read back inside the using block, while the form and its editors
                // still exist.
                thermostat.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            Assert.True(ConfigBO(xml).Config.IsThermostatInstalled);
        }

        /// <summary>
        /// The method UI shows the fraction trigger mode and writes the edited mode back; with a
        /// chromatogram from the host it draws the fraction preview of the method on its plot
        /// control.
        /// </summary>
        [Fact]
        public void MethodUIEditsTheTriggerModeAndDrawsTheFractionPreview()
        {
            // The stop time of 6 min matches the trace provider's time axis, which runs from 0 to
            // 6.00 min.
            FractionCollectorConfigBO configBO = Config("unused", "DE64000010");
            FractionCollectorMethodBO methodBO = Method(configBO);
            methodBO.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.Time_Based_Timeslices;
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 6;
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.FractionCollector.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                ((IRCInterfaceAccessConsumer)methodUI).SetInterfaceAccessProvider(new TraceProvider());
                form.Show();
                Application.DoEvents();

                var triggerMode = Driver.Find<UltraOptionSet>(methodUI, "ultraOptionSetFractionTriggerMode");
                Assert.Equal(FractionCollectorTriggerModeEnum.Time_Based_Timeslices, triggerMode.Value);
                triggerMode.Value = FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions;

                // After Load, pane (0,0) of the plot must hold at least one `RegionObject`, which
                // is how the preview fractions are checked.
                Driver.Find<UltraButton>(methodUI, "ultraButtonLoad").PerformClick();
                var plot = Driver.Find<TallalorPlotControl>(methodUI, "tallalorPlotControl");
                Assert.NotEmpty(plot.GraphManager.GetPaneManager(0, 0).GraphItems.OfType<RegionObject>());
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            // A new method object of the same configuration reads the edited XML, so the asserted
            // mode can only come from the UI's output.
            FractionCollectorMethodBO edited = Method(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions, edited.Method.FractionTriggerMode.Mode);
        }

        /// <summary>
        /// The fraction preview's plot control refuses a page of no rows or columns and keeps its
        /// page size.
        /// </summary>
        [Fact]
        public void PlotControlRefusesAPageOfNoRowsOrColumns()
        {
            // A new plot control starts with one row and one column per page; setting either to 0
            // throws `ArgumentException`, and the asserts check that the value stays 1.
            using (var plot = new TallalorPlotControl())
            {
                Assert.Throws<ArgumentException>(() => plot.NumRowsPerPage = 0);
                Assert.Throws<ArgumentException>(() => plot.NumColumnsPerPage = 0);
                Assert.Equal(1, plot.NumRowsPerPage);
                Assert.Equal(1, plot.NumColumnsPerPage);
            }
        }

        /// <summary>
        /// A pane above the page scrolls the plot back up to it, as one below scrolls it down.
        /// </summary>
        [Fact]
        public void PlotControlScrollsBackUpToARowAboveThePage()
        {
            // Rows 0 to 9 in one column, four per page. Making row 9 visible puts the page at rows
            // 6 to 9 (first visible 6 = 9 − 4 + 1). Making row 2, which lies above that page,
            // visible moves the first visible row to 2 itself.
            using (var plot = new TallalorPlotControl())
            {
                plot.Panes.SetDimension(10, 1);
                plot.NumRowsPerPage = 4;
                plot.Panes[9, 0].EnsureVisible();
                Assert.Equal(6, plot.FirstVisibleRow);
                plot.Panes[2, 0].EnsureVisible();
                Assert.Equal(2, plot.FirstVisibleRow);
            }
        }

        /// <summary>
        /// The control interface connects to the collector its configuration names, downloads the
        /// method, runs it, reports the states and the fractions the collector collected.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsTheCollectedFractions()
        {
            // Serial and hostname are used only by this test; the driver connects to the collector
            // by this hostname through `Host`.
            FractionCollectorConfigBO configBO = Config("fc-driver-run", "DE64000011");
            using (var host = new Host(Driver.FractionCollector, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                FractionCollectorMethodBO methodBO = Method(configBO);
                methodBO.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.Time_Based_Timeslices;
                // Timeslices of 0.2 with a stop time of 0.02 min; the run's collected fraction is
                // checked below against ID 2 and volume 0.15.
                methodBO.Method.FractionTriggerMode.Timeslices = 0.2;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                FractionCollectorMethodBO deviceMethod = Method(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(FractionCollectorTriggerModeEnum.Time_Based_Timeslices, deviceMethod.Method.FractionTriggerMode.Mode);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun), () => host.States);
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete(), () => host.Status);

                IRCAnalyticalResultData[] fractions;
                IRCAnalyticalResultDataInfo info;
                ((IRCControlAnalyticalResults)control).GetAnalyticalResultData(1, out fractions, out info);
                Assert.True(info.EndOfData);
                var fraction = (IRCAnalyticalFractionResultData)Assert.Single(fractions);
                Assert.Equal(2, fraction.FractionID);
                Assert.Equal(0.15, fraction.Volume, 6);
            }
        }

        /// <summary>
        /// The generic interface's actions reset the fraction volume and switch the thermostat of
        /// the stand-in collector on.
        /// </summary>
        [Fact]
        public void GenericIFActionsResetTheFractionVolumeAndSwitchTheThermostat()
        {
            // The thermostat is marked installed in the configuration before it is serialized; the
            // test expects the thermostat action to be enabled with this setting.
            FractionCollectorConfigBO configBO = Config("fc-driver-actions", "DE64000012");
            configBO.Config.IsThermostatInstalled = true;
            using (var host = new Host(Driver.FractionCollector, configBO.SerializeCurrentConfig()))
            {
                // The generic interface is created and status is pushed before any item is looked
                // up, because the asserts read each item's `Enabled` state.
                host.CreateGenericIF(Driver.FractionCollector);
                host.PushStatus();

                var resetVolume = host.Item<IRCGenericItemAction>("ResetFractionVolumeItem");
                Assert.True(resetVolume.Enabled);
                resetVolume.Execute();
                // The action's effect is checked on the device itself: the test polls a query on
                // the same hostname until it answers "1".
                Driver.WaitFor(() => Driver.Query("fc-driver-actions", "ZVOL?") == "1");

                var thermostatOn = host.Item<IRCGenericItemAction>("SwitchThermostatOnItem");
                Assert.True(thermostatOn.Enabled);
                thermostatOn.Execute();
                Driver.WaitFor(() => Driver.Query("fc-driver-actions", "THRM:PWR?") == "1");
            }
        }

        /// <summary>
        /// The well plate types dialog copies a type as a user-defined one and keeps it on OK.
        /// </summary>
        [Fact]
        public void GenericIFWellplateTypesDialogKeepsTheCopiedType()
        {
            // Copies the first well plate type in the dialog, confirms with OK, then opens a
            // second dialog from the same item and expects it to show the extra row.
            using (var host = new Host(Driver.FractionCollector, Config("fc-driver-plates", "DE64000013").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.FractionCollector);
                host.PushStatus();
                var item = host.Item<IRCGenericItemUI>("EditWellplateTypesItem");

                // The row count before copying is kept for the comparison in the second dialog.
                int types;
                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    Application.DoEvents();
                    UltraGrid grid = Driver.Find<UltraGrid>(dialog, "WellplateUltraGrid");
                    types = grid.Rows.Count;
                    Assert.True(types > 0);
                    // The first row is made active before Copy is clicked, and the grid is
                    // expected to gain exactly one row.
                    grid.ActiveRow = grid.Rows[0];
                    Driver.Find<UltraButton>(dialog, "ultraButtonCopy").PerformClick();
                    Assert.Equal(types + 1, grid.Rows.Count);
                    Driver.Find<UltraButton>(dialog, "ultraButtonOk").PerformClick();
                }

                // A second control from the same item has to show types + 1 rows, so the copy was
                // kept after OK and not just added to the first grid.
                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(types + 1, Driver.Find<UltraGrid>(dialog, "WellplateUltraGrid").Rows.Count);
                }
            }
        }

        /// <summary>
        /// The process interface gives the host the collector's first location, checks locations
        /// and advances them.
        /// </summary>
        [Fact]
        public void ProcessIFChecksAndAdvancesTheFractionLocations()
        {
            // The process interface gets the serialized configuration before any location call.
            var processIF = Driver.FractionCollector.Create<Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase>("ProcessIF");
            processIF.SetConfigSettings(Config("unused", "DE64000010").SerializeCurrentConfig());
            var locations = (IRCProcessIFFractionCollector)processIF;

            string first;
            // The default location must validate; the validation's error text is the assert
            // message if it does not.
            locations.GetDefaultVial(out first);
            string error;
            Assert.True(locations.ValidateVial(first, out error), error);
            string next;
            // Advancing by 1 has to succeed, give a location that differs from the first one and
            // is itself valid; free text such as "no location" has to be rejected.
            Assert.True(locations.IncrementVial(first, 1, out next));
            Assert.NotEqual(first, next);
            Assert.True(locations.ValidateVial(next, out error), error);
            Assert.False(locations.ValidateVial("no location", out error));
        }

        /// <summary>The host's trace provider: one chromatogram with a peak.</summary>
        private sealed class TraceProvider : IRCInterfaceAccessProvider, IRCUITraceProvider
        {
            /// <summary>
            /// Whatever is requested, the provider returns `RequestOK` with one trace. It has 601
            /// samples at t = i/100, so 0.00 to 6.00 min, and a Gaussian peak of 100 at t = 3; at t
            /// = 3.1 the signal is 100·e^(−0.01/0.05) ≈ 81.9.
            /// </summary>
            public void RequestTraces(IRCTraceRequestInfo requestInfo, out IRCTraceRequestResult requestResult)
            {
                double[] time = Enumerable.Range(0, 601).Select(i => i / 100.0).ToArray();
                double[] signal = time.Select(t => 100 * Math.Exp(-(t - 3) * (t - 3) / 0.05)).ToArray();
                var result = new TraceRequestResultHelper();
                result.RequestResult = ETraceRequestResult.RequestOK;
                result.ChromTraces = new IRCChromTraceRequestResult[]
                {
                    new ChromTraceRequestResultHelper
                    {
                        TimeData = time,
                        ChromData = signal,
                        TraceInfo = new ChromTraceInfoHelper { TraceName = "Signal A", YAxisTitle = "mAU" }
                    }
                };
                requestResult = result;
            }
        }
    }
}
