/*
 * Test harness that hosts the editor control on a shown form and drives it as a user would: direct
 * calls to the draw board's mouse handlers, toolbar clicks, and a timer that answers modal
 * dialogs. The constructor shows the form, assigns the data source and only then looks up the draw
 * board. Pixel converts data to coordinates through the board's own info object, so drags land on
 * the drawn points. Every action ends with Pump so pending messages run. Run executes a body on an
 * STA thread and rethrows its failure on the test thread. Parallel tests are disabled because
 * ClickWithDialog takes any other visible open form as its dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor;
using Agilent.TimeGraphEditor.Editor.DrawBoard;
using Agilent.TimeGraphEditor.Interface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeGraphEditor.Tests
{
    /// <summary>
    /// A TimeGraphEditorControl on a shown form, driven as a user would: toolbar buttons, mouse
    /// events of the draw board, and the dialogs it opens.
    /// </summary>
    sealed class EditorOnForm : IDisposable
    {
        public readonly Form Form;
        public readonly TimeGraphEditorControl Editor;
        public readonly DrawBoard Board;

        public EditorOnForm(TimeGraphEditorData data)
        {
            // A fixed client size gives every test the same board geometry.
            Form = new Form { ClientSize = new Size(800, 500) };
            Editor = new TimeGraphEditorControl { Dock = DockStyle.Fill };
            Form.Controls.Add(Editor);
            Form.Show();
            // Pumping after Show and again after assigning the data lets the control create its
            // handles and draw before the board is searched.
            Pump();
            Editor.DataSource = data;
            Pump();
            // The search covers all nested controls, and Single fails if the name is missing or
            // appears more than once.
            Board = (DrawBoard)Form.Controls.Find("drawBoard1", true).Single();
        }

        /// <summary>
        /// One diagram (stop time 20 min) with one editable flow graph of three line points:
        /// (0 min, 1), (5 min, 2), (10 min, 3).
        /// </summary>
        public static TimeGraphEditorData FlowData(out int graphId)
        {
            TimeGraphEditorData data = new TimeGraphEditorData();
            TimeGraphEditorData.DiagramRow diagram = data.Diagram.NewDiagramRow();
            diagram.DiagramType = DiagrammType.SINGLE.ToString();
            diagram.Path = @"Pump\";
            diagram.PathText = "Pump|Flow";
            diagram.Stoptime = 20;
            diagram.StoptimeUnit = TimeUnit.Minutes.ToString();
            data.Diagram.AddDiagramRow(diagram);

            TimeGraphEditorData.GraphRow graph = data.Graph.NewGraphRow();
            graph.DiagramID = diagram.DiagramID;
            graph.Attribute = GraphAttribute.None.ToString();
            graph.Visible = true;
            graph.UnitText = "ml/min";
            graph.Minimum = 0;
            // Values run from 0 to 5, and the drag targets of 4 and 4.5 used by the tests lie
            // inside this range.
            graph.Maximum = 5;
            graph.DefaultValue = 1;
            graph.ValuePrecision = "{0:F3}";
            graph.TimePrecision = "{0:F2}";
            graph.TimeUnit = TimeUnit.Minutes.ToString();
            // Line, Step and Bezier, the point types that the tests produce on this graph.
            graph.Functions = "Line,Step,Bezier";
            graph.GraphName = "Flow";
            graph.GraphText = "Flow";
            data.Graph.AddGraphRow(graph);
            graphId = graph.GraphID;

            // Times 0, 5 and 10 min with values 1, 2 and 3, all line points.
            foreach (double[] p in new[] { new[] { 0.0, 1 }, new[] { 5.0, 2 }, new[] { 10.0, 3 } })
            {
                TimeGraphEditorData.PointsRow row = data.Points.NewPointsRow();
                row.GraphID = graphId;
                row.Time = p[0];
                row.Value = p[1];
                row.PointType = PointType.Line.ToString();
                data.Points.AddPointsRow(row);
            }
            return data;
        }

        /// <summary>The points the editor hands back, as (time, value, type) in time order.</summary>
        public Tuple<double, double, PointType>[] Points()
        {
            // The stored type string is parsed back to the enum, so an unknown name throws.
            // Sorting by time lets tests index the points at 0, 5 and 10 min as 0, 1 and 2.
            return Editor.DataSource.Points.Cast<TimeGraphEditorData.PointsRow>()
                .Select(r => Tuple.Create(r.Time, r.Value, (PointType)Enum.Parse(typeof(PointType), r.PointType)))
                .OrderBy(p => p.Item1).ToArray();
        }

        /// <summary>The pixel of the drawing panel where the board shows (time, value) of a graph.</summary>
        public Point Pixel(int graphId, double time, double value)
        {
            // A throwaway graph object for the id, built with the editor's current display mode
            // and the board's info object, carries what DataToCoordinate needs.
            DrawBoardGraph probe = new DrawBoardGraph(graphId, Editor.CurveDisplayMode, Board.InfoObject);
            return Board.InfoObject.DataToCoordinate(time, value, probe);
        }

        public void Drag(Point from, Point to)
        {
            // A left-button press at from, a single move to to and a release there. No
            // intermediate moves are sent.
            Board.drawingPanel_MouseDown(Board, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Board.drawingPanel_MouseMove(Board, new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Board.drawingPanel_MouseUp(Board, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            Pump();
        }

        public void Click(string toolbarButton)
        {
            // The button is looked up by item name, and Pump runs afterwards so the click's
            // effects are drawn before the assertions.
            ToolStrip toolStrip = (ToolStrip)Form.Controls.Find("toolStrip1", true).Single();
            toolStrip.Items[toolbarButton].PerformClick();
            Pump();
        }

        /// <summary>
        /// Clicks a toolbar button that opens a modal dialog; answer gets the dialog once shown.
        /// </summary>
        public void ClickWithDialog(string toolbarButton, Action<Form> answer)
        {
            bool answered = false;
            // A forms timer ticks on this thread's message loop, which keeps running inside the
            // modal dialog. That lets the callback find and fill the dialog while Click is still
            // blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Any visible open form other than the host is taken as the dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
                if (dialog != null && !answered)
                {
                    // The flag is set before answer runs, so further ticks while the dialog stays
                    // open do not answer it again.
                    answered = true;
                    answer(dialog);
                }
            };
            timer.Start();
            try { Click(toolbarButton); }
            finally { timer.Dispose(); }
            Assert.True(answered, "no dialog opened");
        }

        public Bitmap Drawing()
        {
            // The drawing is read from the panel's background image, so it reflects the board's
            // last render and not the screen.
            return (Bitmap)Form.Controls.Find("m_drawingPanel", true).Single().BackgroundImage;
        }

        public static void Pump()
        {
            // Five rounds of DoEvents with 20 ms pauses, about 100 ms in all, let queued and
            // follow-up messages run. The count is fixed and does not wait on any condition.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>Runs body on its own STA thread, as the forms' message loop needs.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            // Exceptions, including failed assertions, are caught and kept, because one escaping a
            // thread would end the process instead of failing the test.
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 60 seconds. A hang fails the test but leaves the thread running.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the forms did not finish");
            // The failure is rethrown wrapped, with the original as the inner exception so its
            // stack trace stays visible.
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }
    }
}
