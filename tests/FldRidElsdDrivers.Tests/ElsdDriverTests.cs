/*
 * Tests the light scattering detector driver through the interfaces the host calls. Each test
 * creates a driver class from its assembly file and full class name. It feeds that class
 * configuration or method XML serialized from business objects built by the shared service, then
 * deserializes what comes back into fresh business objects to check it. UI tests place the control
 * on a shown form and pump messages before they read or set the named editors. Device tests
 * initialize the control interface, record the state events in locked lists, poll with
 * Driver.WaitFor, and always terminate the device in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// The light scattering detector driver (part 087), created by assembly and class name as the host does.
    /// </summary>
    public class ElsdDriverTests
    {
        private const string Assembly = "Agilent.NonLCDrivers.RapidControl.Elsd.dll";
        /// <summary>
        /// The trailing dot lets Ns + "ConfigIF" form the full class name passed to Driver.Create.
        /// </summary>
        private const string Ns = "Agilent.NonLCDrivers.RapidControl.Elsd.";

        /// <summary>
        /// Builds a configuration of model "G4218A" through the shared configuration service and
        /// sets its serial port, which defaults to COM1.
        /// </summary>
        private static ElsdConfigBO ConfigBO(string comPort = "COM1")
        {
            var configBO = (ElsdConfigBO)((IConfigBOService)Services.Service).Create(null, "G4218A");
            configBO.Config.ComPort = comPort;
            return configBO;
        }

        /// <summary>
        /// The method business object is created from the configuration's Config, so method and
        /// configuration always belong to the same model.
        /// </summary>
        private static ElsdMethodBO MethodBO(ElsdConfigBO configBO)
        {
            return (ElsdMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The configuration interface gives the default configuration of its model, its licence
        /// key slot and, for a configuration set, the serial connection it names.
        /// </summary>
        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndItsSerialConnection()
        {
            var configIF = Driver.Create<IRCConfigIFBase>(Assembly, Ns + "ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            ElsdConfigBO configBO = ConfigBO();
            // The default XML is read into a fresh business object, so the module type checked
            // next comes from the driver's XML and not from this helper.
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("G4218A", configBO.Config.ModuleType);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal(new[] { 108101 }, slots);

            // The configuration is set with COM7, and the connection info reports type "RS232"
            // with address "7": the port number without its "COM" prefix.
            configIF.SetConfigSettings(ConfigBO("COM7").SerializeCurrentConfig());
            IRCConnectionInfo connection;
            configIF.GetConnectionInfo(out connection);
            Assert.Equal("RS232", connection.Type);
            Assert.Equal("7", connection.Address);
        }
    
        /// <summary>
        /// The configuration UI shows the detector of the configuration and writes the serial port
        /// chosen there back into the configuration XML.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheDetectorAndWritesThePortBack()
        {
            string xml;
            // The UI's XML is read inside the using block while the control still exists, and is
            // checked only after the form has been disposed.
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>(Assembly, Ns + "ConfigUI");
                form.Controls.Add(configUI);
                ElsdConfigBO shown = ConfigBO("COM2");
                shown.Config.SerialNumber = "US00000879";
                ((IRCUIConfigBase)configUI).SetConfigSettings(shown.SerializeCurrentConfig());
                form.Show();
                // Processing the queued messages lets the control finish loading before the
                // editors are read.
                Application.DoEvents();

                Assert.Equal("US00000879", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                var port = Driver.Find<UltraComboEditor>(configUI, "ultraComboEditorComPort");
                Assert.Equal("COM2", port.Value);
                port.Value = "COM4";
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // The fresh configuration defaults to COM1, so the check below can pass only if the
            // XML really carries COM4.
            ElsdConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("COM4", configBO.Config.ComPort);
        }

        /// <summary>
        /// The method UI shows the method's drift tube temperature and gain and writes the edits
        /// back as method XML.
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

                var temperature = Driver.Find<TallalorNumericEditor>(methodUI, "ultraNumericEditorTemperature");
                // The editor's Value is an object, so it is converted before being compared with
                // the expected default of 40.
                Assert.Equal(40.0, Convert.ToDouble(temperature.Value));
                temperature.Value = 55.0;
                Driver.Find<TallalorNumericEditor>(methodUI, "ultraNumericEditorGain").Value = 4.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            // The edits must survive a round trip through method XML into a newly created method
            // business object.
            ElsdMethodBO methodBO = MethodBO(ConfigBO());
            methodBO.DeserializeCurrentMethod(xml);
            Assert.Equal(55, methodBO.Method.Temperature);
            Assert.Equal(4, methodBO.Method.Gain);
        }

        /// <summary>
        /// The control interface connects to the detector on the configured serial port, downloads
        /// the method, runs it, reports the states and delivers the signal of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversTheSignal()
        {
            // This test uses COM11, and the dialog test uses COM12, so the two device tests never
            // name the same port.
            ElsdConfigBO configBO = ConfigBO("COM11");
            var control = Driver.Create<IRCControlIFBase>(Assembly, Ns + "ControlIF");
            var runStates = new List<EDeviceRunStates>();
            // The event handlers may run off the test thread, so each list is locked both when it
            // is added to and when WaitFor reads it.
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // The connection is awaited through the state event rather than assumed once
                // InitializeDevice has returned.
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.Connected); });

                ElsdMethodBO methodBO = MethodBO(configBO);
                methodBO.Method.Stoptime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // In the process test a stop time of 6 gives a run time of 6 * 60, so 0.03 here
                // gives a run time of 1.8.
                methodBO.Method.Stoptime.StopTimeValue = 0.03;
                methodBO.Method.AutozeroBeforeRun = false;
                // Gain 2 is checked again on the method uploaded from the device, which shows that
                // the download reached it.
                methodBO.Method.Gain = 2;
                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                ElsdMethodBO deviceMethod = MethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(2, deviceMethod.Method.Gain);

                ((IRCControlRun)control).SystemIsReadyForRun();
                // The run is started only after SystemIsReadyForRun, and the test waits first for
                // the Run state and then for completion before reading any data.
                control.StartRun();
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.Run); });
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                var signal = new List<double>();
                // GetChromTraceData for trace 1 may return the data in chunks. Each poll appends
                // the chunk and returns false until EndOfData, so the whole signal is collected
                // within WaitFor's ten seconds.
                Driver.WaitFor(() =>
                {
                    double[] time, data;
                    IRCChromTraceDataInfo info;
                    ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out data, out info);
                    signal.AddRange(data);
                    return info.EndOfData;
                });
                Assert.Equal(50, signal[0]);
                Assert.InRange(signal.Max(), 1900, 2050);
            }
            finally
            {
                // Terminating in finally releases the device even when an assertion or a WaitFor
                // timeout throws.
                control.TerminateDevice();
            }
        }

        /// <summary>
        /// The manual control dialog, given the detector's status and a command service that hands
        /// its commands to the control interface, switches the lamp and gas valve on when confirmed.
        /// </summary>
        [Fact]
        public void ControlDialogSwitchesTheLampAndGasValveOn()
        {
            ElsdConfigBO configBO = ConfigBO("COM12");
            var control = Driver.Create<IRCControlIFBase>(Assembly, Ns + "ControlIF");
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // Each call reads the device status again and deserializes it into a new status
                // object, so polling it always sees the current state.
                Func<ElsdStatusBO> status = () =>
                {
                    string xml;
                    ((IRCControlDeviceStatus)control).GetDeviceStatus(out xml);
                    var statusBO = (ElsdStatusBO)((IStatusBOService)Services.Service).Create(configBO);
                    statusBO.DeserializeCurrentStatus(xml);
                    return statusBO;
                };
                // Here the connection is awaited through the status XML's connection state,
                // because no state events are subscribed in this test.
                Driver.WaitFor(() => status().Status.ConnectionState == DeviceConnectionStates.Online);
                // The lamp must be off before the dialog opens, so the later check proves that the
                // dialog switched it on.
                Assert.False(status().Status.LightSource);

                var services = new ServiceProvider();
                // The first delegate forwards command XML to the control interface's
                // DoDirectControl. The second accepts its XML and does nothing with it.
                var commands = Driver.Create<IControlCommandService>(Assembly, Ns + "ControlCommandService", configBO,
                    new Agilent.NonLCDrivers.RapidControl.Elsd.ControlCommandDelegate(xml => ((IRCControlDeviceControl)control).DoDirectControl(xml)),
                    new Agilent.NonLCDrivers.RapidControl.Elsd.ControlCommandDelegate(xml => { }));
                // The dialog reaches the command service through this provider, keyed by the
                // IControlCommandService type.
                services.Add(typeof(IControlCommandService), commands);
                // The dialog receives a status snapshot taken at creation, not the live status
                // function.
                using (var dialog = Driver.Create<Form>(Assembly, Ns + "ControlUI", configBO, status(), services))
                {
                    dialog.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // OK becomes enabled only some time after Show, so the test waits for it
                    // instead of clicking at once.
                    Driver.WaitFor(() => ok.Enabled);
                    // Both option sets carry the same control name, so a deep Find returns both.
                    // Both start at index 1, and setting them to 0 asks for lamp and gas valve on.
                    var options = dialog.Controls.Find("ultraOptionSetControl", true).Cast<UltraOptionSet>().ToList();
                    Assert.Equal(2, options.Count);
                    Assert.All(options, o => Assert.Equal(1, o.CheckedIndex));
                    options.ForEach(o => o.CheckedIndex = 0);
                    ok.PerformClick();
                    // The dialog hides after OK is handled, and only then is the device status
                    // polled for the result.
                    Driver.WaitFor(() => !dialog.Visible);
                }
                // Each status() call reads the device again, so lamp and gas valve are checked on
                // two separate reads.
                Driver.WaitFor(() => status().Status.LightSource && status().Status.GasValve);
            }
            finally
            {
                control.TerminateDevice();
            }
        }

        /// <summary>
        /// The process interface describes the signal trace of a method: acquired, named, with the
        /// run time and the data rate of the method.
        /// </summary>
        [Fact]
        public void ProcessIFDescribesTheSignalTraceOfTheMethod()
        {
            ElsdConfigBO configBO = ConfigBO();
            ElsdMethodBO methodBO = MethodBO(configBO);
            methodBO.Method.Stoptime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.Stoptime.StopTimeValue = 6;
            var process = Driver.Create<IRCProcessIFBase>(Assembly, Ns + "ProcessIF");
            process.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)process).SetMethodSettings(methodBO.SerializeCurrentMethod());

            IRCChromTraceRunInfo trace;
            ((IRCProcessIFChromTrace)process).GetChromTraceRunInfo(1, out trace);

            Assert.True(trace.Acquire);
            // The run time is the stop time of 6 multiplied by 60, that is 360.
            Assert.Equal(6 * 60, trace.RunTime);
            Assert.Equal(10.0, trace.SampleFreq);
            Assert.Equal("Signal", trace.TraceName);
        }
    }
}
