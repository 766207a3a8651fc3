/*
 * Drives a whole run through the cluster's control interface against a host. The method is built
 * from the cluster configuration and downloaded, then uploaded and compared, and the device is
 * initialised, started and aborted. The steps keep this order: download before upload, initialise
 * before start, and the abort comes only once the host reports the run state.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ClusterControlTests
    {
        /// <summary>
        /// The control interface connects to the compartments of the cluster its configuration
        /// names, downloads the method (read back from them), starts and ends a run and reports
        /// the states.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsStartsAndEndsARun()
        {
            ColumnCompClusterConfigBO configBO = ClusterUITests.Config("tcc-cluster-run", "DE16000051", "DE16000052");
            using (var host = new Host(Driver.ColumnCompCluster, configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                // The method is created from the same configuration the host got, so column C18 is
                // the one the configuration's column table defines.
                var methodBO = (ColumnCompClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                methodBO.Method.SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                methodBO.Method.SelectedColumn.ColumnId = "C18";
                methodBO.Method.ColumnCompMethod.TemperatureControl.Temperature = 45;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                // The upload is parsed by a separate method object, so the column and temperature
                // checks read what the device returned rather than the local object.
                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                var deviceMethod = (ColumnCompClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal("C18", deviceMethod.Method.SelectedColumn.ColumnId);
                Assert.Equal(45, deviceMethod.Method.ColumnCompMethod.TemperatureControl.Temperature);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                control.StartRun();
                // The abort comes only after the host has seen the run state, so it meets a
                // running device.
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                // The compartments' own methods set no stop time; the host ends the run.
                control.AbortRun();
                // After the abort the device must report the run as complete.
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());
            }
        }
    }
}
