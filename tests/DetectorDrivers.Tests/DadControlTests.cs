/*
 * Drives the diode array detector driver through a Host connected to the detector named in each
 * configuration. The tests download and upload a method, run it and read back its signal and
 * spectra, execute the lamp and balance items of the generic interface, and complete the holmium
 * test dialog. Each test names its own hostname and serial number. Waits go through
 * Driver.WaitFor, which pumps the message loop so that device answers and UI updates can arrive.
 * The two small classes at the end supply the flag arguments of the run interface.
 */
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class DadControlTests
    {
        /// <summary>
        /// Builds a G1315C configuration that is reached by hostname; callers serialize it for the
        /// Host or create methods from it.
        /// </summary>
        private static DadConfigBO Config(string host, string serial)
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// The control interface connects to the detector its configuration names, downloads the
        /// method, runs it, reports the states and delivers the signal and the spectra of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversSignalAndSpectra()
        {
            DadConfigBO configBO = Config("dad-driver-run", "DE00000901");
            using (var host = new Host(Driver.Dad, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                var methodBO = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // A very short stop time keeps the run brief; the run counts as over once
                // IsDeviceRunComplete turns true.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                // This wavelength is checked after upload to show that the download reached the
                // device.
                methodBO.Method.Signals.Signal[0].Wavelength = 250;
                methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
                methodBO.Method.SpectraAcquisition.SpectraRangeFrom = 200;
                methodBO.Method.SpectraAcquisition.SpectraRangeTo = 400;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                // The uploaded method is parsed into a new method object, so the check cannot pass
                // on the downloaded one.
                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                var deviceMethod = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(250, deviceMethod.Method.Signals.Signal[0].Wavelength);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                double[] time;
                double[] signal;
                IRCChromTraceDataInfo signalInfo;
                ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out signal, out signalInfo);
                // The signal must rise above its first sample somewhere in the run, so a flat
                // trace fails.
                Assert.True(signal.Max() > signal[0]);

                IRCUVSpectra[] spectra;
                IRCUVSpectrumTraceDataInfo spectraInfo;
                ((IRCControlUVSpectrumTraces)control).GetUVSpectrumRunTraceData(1, out spectra, out spectraInfo);
                Assert.NotEmpty(spectra);
                // The first spectrum starts at the range bound of 200, and each spectrum holds 101
                // data points for the range of 200 to 400.
                Assert.Equal(200, spectra[0].SpectrumWavelengthStart);
                Assert.Equal(101, spectra[0].DataStream.Length);
            }
        }

        /// <summary>
        /// The generic interface's lamp and balance items send their commands to the detector.
        /// </summary>
        [Fact]
        public void GenericIFActionItemsSwitchTheLampAndBalance()
        {
            using (var host = new Host(Driver.Dad, Config("dad-driver-actions", "DE00000902").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.Dad);
                // Items take their Enabled state from the status they were last given, so the
                // status is pushed before the first check and again after the lamp is on.
                host.PushStatus();

                var lampOn = host.Item<IRCGenericItemAction>("SwitchUVLampOnItem");
                Assert.True(lampOn.Enabled);
                lampOn.Execute();
                Driver.WaitFor(() => host.Status.Contains("<UVLampState>On</UVLampState>"));

                host.PushStatus();
                // Once the lamp is reported on, the lamp-on item is disabled.
                Assert.False(lampOn.Enabled);
                var balance = host.Item<IRCGenericItemAction>("BalanceItem");
                Assert.True(balance.Enabled);
                balance.Execute();
                Driver.WaitFor(() => host.Status.Contains("<Balancing>true</Balancing>"));
                // HasCommand searches the XML that items sent through direct control, so this
                // confirms that a balance command went out and not just that the status changed.
                Assert.True(host.HasCommand("Balance"));
            }
        }

        /// <summary>
        /// The holmium test item opens its dialog; once the test confirms the prerequisites and
        /// continues, the test runs on the detector and its result is reported.
        /// </summary>
        [Fact]
        public void GenericIFHolmiumTestDialogRunsTheTestWhenConfirmed()
        {
            // The setting is global, so its old value is saved here and restored in finally,
            // leaving later tests unaffected.
            bool diagnostics = ApplicationCustomization.Settings.DiagnosticsEnabled;
            ApplicationCustomization.Settings.DiagnosticsEnabled = true;
            try
            {
                using (var host = new Host(Driver.Dad, Config("dad-driver-diagnostics", "DE00000903").SerializeCurrentConfig()))
                {
                    host.CreateGenericIF(Driver.Dad);
                    host.PushStatus();
                    host.Item<IRCGenericItemAction>("SwitchUVLampOnItem").Execute();
                    // The lamp is switched on and the idle run state is awaited before the holmium
                    // item is checked.
                    Driver.WaitFor(() => host.Status.Contains("<RunState>eRIdle</RunState>"));
                    host.PushStatus();

                    var holmium = host.Item<IRCGenericItemUI>("DiagnosticUIItemHolmiumTest");
                    Assert.True(holmium.Enabled);
                    using (var form = new Form())
                    {
                        // The item's dialog is placed on a shown form, so its controls get handles
                        // and handle events while WaitFor pumps messages.
                        var dialog = (Control)holmium.CreateControl();
                        form.Controls.Add(dialog);
                        form.Show();
                        var confirm = Driver.Find<UltraCheckEditor>(dialog, "ultraCheckBoxConfirmPrerequisits");
                        // The confirmation box is checked only after the dialog has enabled it.
                        Driver.WaitFor(() => confirm.Enabled);
                        confirm.Checked = true;
                        Driver.Find<Button>(dialog, "ultraButtonOK").PerformClick();
                        // The result text arrives through the control interface's LogError event,
                        // which the host collects.
                        Driver.WaitFor(() => host.HasMessage("Holmium (-oxide) filter test passed."));
                    }
                }
            }
            finally
            {
                ApplicationCustomization.Settings.DiagnosticsEnabled = diagnostics;
            }
        }
    }

    /// <summary>
    /// Download argument; DownloadOnly stays false unless it is set.
    /// </summary>
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    /// <summary>
    /// Run initialization flags, all false unless they are set.
    /// </summary>
    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}
