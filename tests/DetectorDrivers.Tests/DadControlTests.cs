using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class DadControlTests
    {
        /// <summary>
        /// The control interface connects to the detector its configuration names, downloads the
        /// method, runs it, reports the states and delivers the signal and the spectra of the run.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndDeliversSignalAndSpectra()
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = "dad-driver-run";
            configBO.Config.SerialNumber = "DE00000901";
            var control = Driver.Dad.Create<IRCControlIFBase>("ControlIF");
            var runStates = new List<EDeviceRunStates>();
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };

            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });

                var methodBO = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                methodBO.Method.Signals.Signal[0].Wavelength = 250;
                methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
                methodBO.Method.SpectraAcquisition.SpectraRangeFrom = 200;
                methodBO.Method.SpectraAcquisition.SpectraRangeTo = 400;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                var deviceMethod = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(250, deviceMethod.Method.Signals.Signal[0].Wavelength);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eRun); });
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                double[] time;
                double[] signal;
                IRCChromTraceDataInfo signalInfo;
                ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out signal, out signalInfo);
                Assert.True(signal.Max() > signal[0]);

                IRCUVSpectra[] spectra;
                IRCUVSpectrumTraceDataInfo spectraInfo;
                ((IRCControlUVSpectrumTraces)control).GetUVSpectrumRunTraceData(1, out spectra, out spectraInfo);
                Assert.NotEmpty(spectra);
                Assert.Equal(200, spectra[0].SpectrumWavelengthStart);
                Assert.Equal(101, spectra[0].DataStream.Length);
            }
            finally
            {
                control.TerminateDevice();
            }
        }
    }

    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}
