using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Xml.Linq;
using Agilent.DevDrvIF.ModuleControl;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.NonLCDrivers.Elsd.ModuleAccess;
using Xunit;

namespace FldElsd.Tests
{
    /// <summary>
    /// The light scattering detector's module access against detectors of the device component
    /// stand-in (DevDrvModuleControl.Devices.xml).
    /// </summary>
    public class ElsdModuleAccessTests
    {
        /// <summary>
        /// Connected, the detector reports its states; getting ready switches the light source on
        /// and opens the gas valve, and the detector is ready with the method's temperature and its
        /// gas pressure.
        /// </summary>
        [Fact]
        public void ConnectsAndGetsReadyWithLampAndGasValve()
        {
            using (var instrument = new ElsdInstrument("COM3"))
            {
                FldInstrument.WaitFor(() => instrument.Status.ConnectionState == DeviceConnectionStates.Online);
                Assert.Equal(DeviceReadyStates.NotReady, instrument.Status.NotReadyState);
                Assert.False(instrument.Status.LightSource);

                instrument.Access.GetSystemReady();

                FldInstrument.WaitFor(() => instrument.Status.NotReadyState == DeviceReadyStates.Ready);
                ElsdStatus status = instrument.Status;
                Assert.True(status.LightSource);
                Assert.True(status.GasValve);
                Assert.Equal(40, status.Temperature);
                Assert.Equal(3.2, status.Pressure, 3);
                Assert.Equal(EMFStateEnum.Ok, status.EMFStatus.EMFState);
            }
        }

        /// <summary>A detector on a port without a device stays offline and says so.</summary>
        [Fact]
        public void NoDetectorOnThePortStaysOffline()
        {
            using (var instrument = new ElsdInstrument("COM9"))
            {
                Assert.Equal(DeviceConnectionStates.Offline, instrument.Status.ConnectionState);
                Assert.Contains("No ELSD found.", instrument.Events);
            }
        }

        /// <summary>
        /// A downloaded method reaches the detector: its setpoints come back as the detector's
        /// actual temperature and gain.
        /// </summary>
        [Fact]
        public void DownloadsTheMethod()
        {
            using (var instrument = new ElsdInstrument("COM3"))
            {
                var method = (ElsdMethod)instrument.MethodBO.Method.CreateTemporaryClone();
                method.Temperature = 65;
                method.Gain = 4;

                Assert.True(instrument.Access.DownloadMethod(method));

                ElsdStatus status = instrument.Status;
                Assert.Equal(65, status.Temperature);
                Assert.Equal(4, status.Gain);
            }
        }

        /// <summary>
        /// The device settings (light source and gas valve) are read from the detector and go to
        /// it.
        /// </summary>
        [Fact]
        public void DownloadsAndReadsTheDeviceSettings()
        {
            using (var instrument = new ElsdInstrument("COM3"))
            {
                string response;
                const string xsi = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";
                instrument.Access.ProcessRequest("<CommandBaseType " + xsi + " xsi:type=\"CommonRequest_GetDeviceSettingsType\" />", out response);
                XDocument settings = XDocument.Parse(XDocument.Parse(response).Root.Element("DeviceSettings").Value);
                Assert.Equal("false", settings.Root.Element("LampOn").Value);

                settings.Root.SetElementValue("LampOn", "true");
                var update = new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settings.ToString() };
                instrument.Access.SendDirectControlCommand(update);

                Assert.True(instrument.Status.LightSource);
                Assert.False(instrument.Status.GasValve);
            }
        }

        /// <summary>
        /// Light source, gas valve and autozero commands reach the detector: after the autozero the
        /// monitor signal is at zero.
        /// </summary>
        [Fact]
        public void RunsTheLampGasValveAndAutozeroCommands()
        {
            using (var instrument = new ElsdInstrument("COM5"))
            {
                ElsdConfig config = instrument.ConfigBO.Config;
                instrument.Access.SendDirectControlCommand(new ElsdCommand_SwitchLampType(config) { SwitchOn = true });
                instrument.Access.SendDirectControlCommand(new ElsdCommand_SwitchGasValveType(config) { SwitchOn = true });
                Assert.True(instrument.Status.LightSource);
                Assert.True(instrument.Status.GasValve);
                // The light source is past its lifetime.
                Assert.Equal(EMFStateEnum.Warning, instrument.Status.EMFStatus.EMFState);
                Assert.Equal(80, LastMonitorValue(instrument));

                instrument.Access.SendDirectControlCommand(new ElsdCommand_ExecuteAutozeroType(config));
                System.Threading.Thread.Sleep(300);

                Assert.Equal(0, LastMonitorValue(instrument));
                instrument.Access.SendDirectControlCommand(new ElsdCommand_SwitchGasValveType(config) { SwitchOn = false });
                Assert.False(instrument.Status.GasValve);
            }
        }

        /// <summary>
        /// A run (stop time 0.03 min, a peak at 0.02 min) delivers the detector signal and the drift
        /// tube temperature to the signal buffer and ends complete.
        /// </summary>
        [Fact]
        public void ReceivesTheSignalDataOfARun()
        {
            using (var instrument = new ElsdInstrument("COM3"))
            {
                ElsdModuleAccess access = instrument.Access;
                var method = (ElsdMethod)instrument.MethodBO.Method.CreateTemporaryClone();
                method.Stoptime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                method.Stoptime.StopTimeValue = 0.03;
                method.AutozeroBeforeRun = false;

                access.InitializeDeviceForRun(false, false);
                Assert.True(access.DownloadMethod(method));
                access.GetSystemReady();
                access.SystemIsReadyForRun();
                access.StartRun();
                FldInstrument.WaitFor(() => instrument.Status.RunState == DeviceRunStates.Run);
                FldInstrument.WaitFor(() => instrument.Status.RunState != DeviceRunStates.Run && access.IsDeviceRunComplete());

                var chromatogram = new List<double>();
                bool endOfData = false;
                access.SignalBuffer.GetChromData(0, ref chromatogram, ref endOfData);
                Assert.True(endOfData);
                Assert.Equal(50, chromatogram[0]);
                Assert.InRange(chromatogram.Max(), 1900, 2050);
                var times = new List<double>();
                var temperatures = new List<double>();
                access.SignalBuffer.GetAuxData(0, ref times, ref temperatures, ref endOfData);
                Assert.Equal(4000, temperatures[0]);
            }
        }

        /// <summary>
        /// The pre-sequence phase prepares the detector's sequence and the post-sequence phase
        /// ends it.
        /// </summary>
        [Fact]
        public void SequencePhasesReachTheDetector()
        {
            using (var instrument = new ElsdInstrument("COM3"))
            {
                var device = new RecordingDevice(instrument.Access);

                instrument.Access.PerformPreSequencePhase();
                instrument.Access.PerformPostSequencePhase();

                Assert.Equal(new[] { "DoPrepareSeqence", "DoPostSequence" }, device.Calls);
            }
        }

        /// <summary>
        /// With a comma as decimal separator the extended stop time still reaches the detector.
        /// </summary>
        [Fact]
        public void ExtendsTheRunOnACommaLocale()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                using (var instrument = new ElsdInstrument("COM3"))
                {
                    var method = (ElsdMethod)instrument.MethodBO.Method.CreateTemporaryClone();
                    method.Stoptime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                    method.Stoptime.StopTimeValue = 0.5;
                    Assert.True(instrument.Access.DownloadMethod(method));

                    Assert.True(instrument.Access.ExtendRun(0.25));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// With a comma as decimal separator a run in master stop time mode still ends at the
        /// master's stop time (0.03 min).
        /// </summary>
        [Fact]
        public void EndsTheRunAtTheMasterStopTimeOnACommaLocale()
        {
            try
            {
                // The detector asks for the master stop time from its own thread.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
                using (var instrument = new ElsdInstrument("COM3"))
                {
                    ElsdModuleAccess access = instrument.Access;
                    var method = (ElsdMethod)instrument.MethodBO.Method.CreateTemporaryClone();
                    method.Stoptime.StopTimeMode = StopTimeModeEnum.MasterStopTimeMode;
                    method.AutozeroBeforeRun = false;

                    access.InitializeDeviceForRun(false, false);
                    Assert.True(access.DownloadMethod(method));
                    access.SetMasterStoptime(0.03);
                    access.GetSystemReady();
                    access.SystemIsReadyForRun();
                    access.StartRun();
                    FldInstrument.WaitFor(() => instrument.Status.RunState == DeviceRunStates.Run);
                    FldInstrument.WaitFor(() => instrument.Status.RunState != DeviceRunStates.Run && access.IsDeviceRunComplete());
                }
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
        }

        /// <summary>
        /// Stands between the module controller and its detector and records the calls the
        /// detector gets.
        /// </summary>
        private sealed class RecordingDevice : RealProxy
        {
            private readonly object m_device;

            public RecordingDevice(ElsdModuleAccess access) : base(typeof(IDevDrvGenericModuleControl))
            {
                Calls = new List<string>();
                object controller = Field(access, "m_moduleController").GetValue(access);
                FieldInfo device = Field(controller, "m_IDevDrvGenericModuleControl");
                m_device = device.GetValue(controller);
                device.SetValue(controller, GetTransparentProxy());
            }

            public List<string> Calls { get; private set; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName);
                object[] args = call.Args;
                object result = call.MethodBase.Invoke(m_device, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }

            private static FieldInfo Field(object owner, string name)
            {
                return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            }
        }

        private static double LastMonitorValue(ElsdInstrument instrument)
        {
            var times = new List<double>();
            var values = new List<double>();
            bool containsStart;
            int startIndex;
            FldInstrument.WaitFor(() =>
            {
                instrument.Access.SignalBuffer.GetMonitorData(0, ref times, ref values, out containsStart, out startIndex);
                return values.Count > 0;
            });
            return values.Last();
        }
    }
}
