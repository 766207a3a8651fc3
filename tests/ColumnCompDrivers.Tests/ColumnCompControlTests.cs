/*
 * Runs a method through the single-compartment control interface against a host, and defines the
 * small flag objects that the control calls take. The test downloads a method with a stop time, a
 * left temperature and a valve position, and uploads it back into a separate method object. It
 * then initialises the device, starts the run and waits for it to complete without an abort, after
 * which the valve must still report the downloaded position.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ColumnCompControlTests
    {
        /// <summary>
        /// Both the downloaded method and the one that parses the upload are created from the same
        /// configuration.
        /// </summary>
        private static ColumnCompMethodBO Method(ColumnCompConfigBO configBO)
        {
            return (ColumnCompMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The control interface connects to the compartment its configuration names, downloads
        /// the method (read back from the compartment), runs it and reports the states.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsAndRunsTheMethod()
        {
            ColumnCompConfigBO configBO = ColumnCompUITests.Config("G1316C", "tcc-driver-run", "DE16000031");
            using (var host = new Host(Driver.ColumnComp, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                ColumnCompMethodBO methodBO = Method(configBO);
                // Unlike the cluster run, this run is not aborted; the test waits for it to
                // complete after StartRun with this stop time set.
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                methodBO.Method.LeftTemperatureControl.Temperature = 45;
                methodBO.Method.ColumnValvePosition = ValvePositionEnum.ValvePos_2;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                // A separate method object parses the upload, so the checks read what the device
                // returned.
                ColumnCompMethodBO deviceMethod = Method(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(45, deviceMethod.Method.LeftTemperatureControl.Temperature);
                Assert.Equal(ValvePositionEnum.ValvePos_2, deviceMethod.Method.ColumnValvePosition);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());
                // After the run, the valve status must still show position 2 from the method.
                Driver.WaitFor(() => host.Status.Contains("<ColumnSwitchingValvePosition>ValvePos_2</ColumnSwitchingValvePosition>"));
            }
        }
    }

    /// <summary>
    /// DownloadOnly keeps its default false when this object is passed to DownloadSettings.
    /// </summary>
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    /// <summary>
    /// All three flags keep their default false when passed to InitializeDeviceForRun.
    /// </summary>
    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}
