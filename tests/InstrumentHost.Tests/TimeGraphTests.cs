using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor;
using Agilent.TimeGraphEditor.Interface;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class TimeGraphTests
    {
        private readonly CoreFixture core;

        public TimeGraphTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The pump's method dialog shows the expected traces of the loaded method in the time
        /// graph under the trace names of the pump's capabilities: its flow curve shows the
        /// method's flow and follows the user's edit of the timetable.
        /// </summary>
        [Fact]
        public void MethodDialogsTimeGraphFollowsTheLoadedMethod()
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", "GRAPH.M");
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            var xml = File.ReadAllText(file);
            int from = xml.IndexOf("<Flow>", StringComparison.Ordinal);
            xml = xml.Substring(0, from) + "<Flow>0.4</Flow>" + xml.Substring(xml.IndexOf("</Flow>", from, StringComparison.Ordinal) + "</Flow>".Length);
            File.WriteAllText(file, xml);
            core.Driver.LoadMethod(method, false);

            var command = Task.Run(() => core.Execute("RCEditMethod \"PMP1\", 0"));
            var dialog = NextForm("ContainerDialog");
            try
            {
                Assert.Equal(new[] { 0.4 }, FlowCurve(dialog, flow => flow.Length > 0 && flow.All(v => v == 0.4)).Distinct());

                // The user adds a flow change to the timetable: the curve follows it.
                On(dialog, () =>
                {
                    var editor = Descendants(dialog).Single(c => c.GetType().FullName == "Agilent.LCDrivers.RapidControl.Pump.MethodUI");
                    var pumpMethod = ((PumpMethodBO)Property(editor, "MethodBO")).Method;
                    var change = (ChangeFlowType)pumpMethod.Timetable.CreateInstruction(typeof(ChangeFlowType));
                    change.Time = 1;
                    change.Flow = 0.8;
                    pumpMethod.Timetable.TimetableEntry.Add(change);
                });
                Assert.Contains(0.8, FlowCurve(dialog, flow => flow.Contains(0.8)));
            }
            finally
            {
                On(dialog, () => dialog.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>The values of the time graph's curve named "Flow", once they fulfil the condition.</summary>
        private static double[] FlowCurve(Form dialog, Func<double[], bool> condition)
        {
            double[] flow = null;
            CoreFixture.WaitFor(() => On(dialog, () =>
            {
                var graph = Descendants(dialog).OfType<TimeGraphEditorControl>().Single();
                flow = graph.DataSource.Graph.Cast<TimeGraphEditorData.GraphRow>().Where(row => !row.IsNull("GraphName") && row.GraphName == "Flow")
                    .Select(row => row.GetPointsRows().Select(point => point.Value).ToArray()).FirstOrDefault();
                return flow != null && condition(flow);
            }));
            return flow ?? new double[0];
        }
    }
}
