/*
 * Checks the CE dashboard's actuals list, inlet vial view model and action state view model
 * against changes in a CE status BO. Each test serializes the BO's default status and edits that
 * XML by plain string replacement. It then deserializes the result into the same BO, which drives
 * the view models. The actuals and the inlet view model follow through explicit Update calls. The
 * action state view model, once configured with the status object, raises its change events
 * without any call.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.CE;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Xunit;

// The business objects' shared serializer table is not built for parallel first use.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CeElsdDashboards.Tests
{
    /// <summary>
    /// The CE plug-in's view models that load without WPF, fed from the status XML of the CE status
    /// BO. (The plug-in class, its device actions and its DependencyObject view models need WPF.)
    /// </summary>
    public class CeDashboardTests
    {
        /// <summary>
        /// Both BOs come from the CE part's service for module type G7150A. The config BO is also
        /// returned because the action state view model is configured with it.
        /// </summary>
        private static CEStatusBO CreateStatus(out CEConfigBO configBO)
        {
            configBO = (CEConfigBO)((IConfigBOService)Services.Service).Create(null, "G7150A");
            return (CEStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        [Fact]
        public void StatusXmlGivesTheActualsAndTheInletVialAndOfflineShowsNotAvailable()
        {
            CEConfigBO configBO;
            CEStatusBO statusBO = CreateStatus(out configBO);
            var actuals = new ActualsCollection();
            actuals.Init(statusBO);
            var inlet = new InletVialViewModel();

            string xml = statusBO.SerializeCurrentStatus();
            // Each Replace only acts if the default XML contains that exact fragment; otherwise
            // the status stays as it was and the asserts fail. The edits make the status online,
            // set the voltage to 25, and add an inlet vial 7 holding Buffer after the external
            // pressure.
            statusBO.DeserializeCurrentStatus(xml
                .Replace("<ConnectionState>eUnknown</ConnectionState>", "<ConnectionState>eOnline</ConnectionState>")
                .Replace("<VoltageInfo><Value>0</Value>", "<VoltageInfo><Value>25</Value>")
                .Replace("</ExternalPressure>", "</ExternalPressure><InletVial><VialNumber>7</VialNumber><VialContent>Buffer</VialContent></InletVial>"));
            actuals.Update(statusBO);
            inlet.Update(statusBO);

            // The order of the actuals is fixed: index 0 is the voltage and index 3 is the inlet
            // vial, which the next asserts rely on.
            Assert.Equal(new[] { "Voltage", "Current", "Power", "InletVial", "OutletVial", "InternalPressure", "ExternalPressure" },
                ActualNames(actuals));
            // Values are formatted strings, so the double 25 reads as "25".
            Assert.Equal("25", ((Actual<double>)actuals[0]).Value);
            Assert.Equal("7", ((Actual<int>)actuals[3]).Value);
            Assert.True(inlet.IsVialLoaded);
            Assert.Equal("7", inlet.VialNumber);
            Assert.Equal("Buffer", inlet.VialContent);

            // The unedited XML (connection eUnknown) must clear the values: the voltage shows None
            // and no vial is loaded.
            statusBO.DeserializeCurrentStatus(xml);
            actuals.Update(statusBO);
            inlet.Update(statusBO);

            Assert.Equal("None", ((Actual<double>)actuals[0]).Value);
            Assert.False(inlet.IsVialLoaded);
            Assert.Equal(string.Empty, inlet.VialNumber);
        }

        [Fact]
        public void RunningDeviceActionIsReportedWithItsElapsedTime()
        {
            CEConfigBO configBO;
            CEStatusBO statusBO = CreateStatus(out configBO);
            var actionState = new ActionStateViewModel();
            // Configure ties the view model to this status object, so later deserialization into
            // it raises ActionChangedEvent.
            actionState.Configure(configBO, statusBO.Status);
            var changes = new List<ActionChangedEventArgs>();
            actionState.ActionChangedEvent += (s, e) => changes.Add(e);

            string xml = statusBO.SerializeCurrentStatus();
            // Worked numbers: an ExecutionTime of 120 and a RemainingExecutionTime of 45 give a
            // TimeToComplete of 120 and an ElapsedTime of 120 - 45 = 75.
            statusBO.DeserializeCurrentStatus(xml.Replace(
                "<ActionExecutionInfo><IsRunning>false</IsRunning><ExecutionTime>0</ExecutionTime><RemainingExecutionTime>0</RemainingExecutionTime>",
                "<ActionExecutionInfo><IsRunning>true</IsRunning><ExecutionTime>120</ExecutionTime><RemainingExecutionTime>45</RemainingExecutionTime>"));

            Assert.NotEmpty(changes);
            ActionChangedEventArgs last = changes[changes.Count - 1];
            Assert.Equal(RuntimeStateEnum.Running, last.RuntimeState);
            Assert.Equal(TimeToCompleteModeEnum.OneShot, last.TimeToCompleteMode);
            Assert.Equal(120, last.TimeToComplete);
            Assert.Equal(75, last.ElapsedTime);
            Assert.Equal("Action", last.Text);

            // The unedited XML has IsRunning false, which yields a last event in the Stopped
            // state.
            statusBO.DeserializeCurrentStatus(xml);
            Assert.Equal(RuntimeStateEnum.Stopped, changes[changes.Count - 1].RuntimeState);
        }

        /// <summary>
        /// Collects the names by enumerating the collection as IFormatedActual, in its order.
        /// </summary>
        private static List<string> ActualNames(ActualsCollection actuals)
        {
            var names = new List<string>();
            foreach (IFormatedActual actual in actuals)
            {
                names.Add(actual.Name);
            }
            return names;
        }
    }
}
