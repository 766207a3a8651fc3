/*
 * Tests the time graph editor control through EditorOnForm. Each test runs its body inside
 * EditorOnForm.Run, builds data with FlowData, which also returns its graph's ID, and opens an
 * editor on that data. Points are read back from editor.Points() as tuples of time, value and
 * point type. Screen positions come from editor.Pixel(graph, time, value), so drags are given in
 * graph units. The FlowData graph has the points (0, 1), (5, 2) and (10, 3), from which the
 * expected values below follow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DrawBoard;
using Agilent.TimeGraphEditor.Interface;
using Xunit;

namespace TimeGraphEditor.Tests
{
    public class TimeGraphEditorControlTests
    {
        [Fact]
        public void DataSource_IsDrawnOnTheBoardAndHandedBackUnchanged()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // The graph's line colour comes from the board, and the segment from (0, 1) to
                    // (5, 2) should pass through the pixel halfway between the two points.
                    Color line = editor.Board.InfoObject.GraphDict[id].GraphColor;
                    Point from = editor.Pixel(id, 0, 1), to = editor.Pixel(id, 5, 2);
                    Point middle = new Point((from.X + to.X) / 2, (from.Y + to.Y) / 2);
                    Bitmap drawing = editor.Drawing();
                    // Enumerable.Range(-2, 5) yields -2 to 2, so the five pixels from two above to
                    // two below the midpoint are checked. A line one or two pixels off the
                    // computed middle still counts.
                    bool drawn = Enumerable.Range(-2, 5).Any(dy => drawing.GetPixel(middle.X, middle.Y + dy).ToArgb() == line.ToArgb());

                    Assert.True(drawn, "the segment from 0 to 5 min is not drawn");
                    // The points come back unchanged as (time, value) pairs; the point type is
                    // left out of the comparison.
                    Assert.Equal(new[] { Tuple.Create(0.0, 1.0), Tuple.Create(5.0, 2.0), Tuple.Create(10.0, 3.0) },
                        editor.Points().Select(p => Tuple.Create(p.Item1, p.Item2)));
                }
            });
        }

        [Fact]
        public void DataSource_ReassignedWithTheSameGraphs_ShowsTheNewPointsAndLimits()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // The data is taken from the editor and changed: the graph's maximum is set to
                    // 8 and the third point's value is changed from 3 to 7. The same object is
                    // then assigned again, and the board must pick up both changes.
                    TimeGraphEditorData data = editor.Editor.DataSource;
                    data.Graph.FindByGraphID(id).Maximum = 8;
                    ((TimeGraphEditorData.PointsRow)data.Points.Rows[2]).Value = 7;

                    editor.Editor.DataSource = data;

                    Assert.Equal(8, editor.Board.InfoObject.GraphDict[id].MaximumValue);
                    // Only the third value differs: 1, 2 and 3 become 1, 2 and 7.
                    Assert.Equal(new[] { 1.0, 2.0, 7.0 }, editor.Points().Select(p => p.Item2));
                }
            });
        }

        [Fact]
        public void DataSource_GivesEachAlgorithmOnlyTheGraphsLinkedToIt()
        {
            EditorOnForm.Run(() =>
            {
                // A second diagram and graph, copied from the first.
                TimeGraphEditorData data = EditorOnForm.FlowData(out int first);
                // The second diagram and graph are copies of the first rows with their ID cells
                // set to null, so the added rows take new IDs from the table instead of repeating
                // the first ones.
                object[] values = data.Diagram.Rows[0].ItemArray;
                values[data.Diagram.Columns.IndexOf("DiagramID")] = null;
                DataRow diagram = data.Diagram.Rows.Add(values);
                values = data.Graph.FindByGraphID(first).ItemArray;
                values[data.Graph.Columns.IndexOf("GraphID")] = null;
                // The copied graph is pointed at the new diagram, not the first one.
                values[data.Graph.Columns.IndexOf("DiagramID")] = diagram["DiagramID"];
                TimeGraphEditorData.GraphRow second = (TimeGraphEditorData.GraphRow)data.Graph.Rows.Add(values);
                // Each graph gets a fresh algorithm row, linked through Algorithm_Graph: the first
                // algorithm to the first graph, the second to the second.
                data.Algorithm_Graph.Rows.Add(data.Algorithm.Rows.Add()["AlgorithmID"], first);
                data.Algorithm_Graph.Rows.Add(data.Algorithm.Rows.Add()["AlgorithmID"], second.GraphID);

                using (EditorOnForm editor = new EditorOnForm(data))
                {
                    // The flows look their graphs up on the board, which knows them after the first load.
                    editor.Editor.DataSource = data;
                    // The algorithm list must hold one flow per algorithm, in the order first then
                    // second, each with its linked graph as Composition and a null Flow.
                    CompFlow[] flows = editor.Board.InfoObject.AlgorithmList.Cast<CompFlow>().ToArray();
                    Assert.Equal(new[] { first, second.GraphID }, flows.Select(f => f.Composition.ID));
                    Assert.All(flows, f => Assert.Null(f.Flow));
                }
            });
        }

        [Fact]
        public void EditTool_DraggingAPointWritesItsNewValue()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // This drags the point at 5 min from value 2 up to value 4, keeping the same
                    // time.
                    editor.Drag(editor.Pixel(id, 5, 2), editor.Pixel(id, 5, 4));

                    var moved = editor.Points()[1];
                    // Precision 1 compares after rounding to one decimal, which allows for pixel
                    // rounding in the drag.
                    Assert.Equal(5, moved.Item1, 1);
                    Assert.Equal(4, moved.Item2, 1);
                }
            });
        }

        [Fact]
        public void ValueShiftTool_DraggingUpRaisesEveryPointAboveThePress()
        {
            EditorOnForm.Run(() =>
            {
                // The default value is moved off the first point, whose handle it would cover.
                TimeGraphEditorData data = EditorOnForm.FlowData(out int id);
                data.Graph.FindByGraphID(id).DefaultValue = 0;
                using (EditorOnForm editor = new EditorOnForm(data))
                {
                    // The button named "menuButtonRemitValue" switches tools. The press at 12 min
                    // and value 0.5 is below every point, and the drag lifts it by 1.
                    editor.Click("menuButtonRemitValue");
                    editor.Drag(editor.Pixel(id, 12, 0.5), editor.Pixel(id, 12, 1.5));

                    // Every point rises by the drag's 1.0, from 0.5 to 1.5, so 1, 2 and 3 become
                    // 2, 3 and 4. Each value is rounded to one decimal to absorb pixel error.
                    Assert.Equal(new[] { 2.0, 3.0, 4.0 }, editor.Points().Select(p => Math.Round(p.Item2, 1)));
                }
            });
        }

        [Fact]
        public void UndoAndRedo_RestoreThePointBeforeAndAfterTheEdit()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    editor.Drag(editor.Pixel(id, 5, 2), editor.Pixel(id, 5, 4));

                    editor.Click("menuButtonUndo");
                    // Undo must restore the original 2, checked to three decimals. The dragged 4
                    // after redo is checked only to one.
                    Assert.Equal(2, editor.Points()[1].Item2, 3);
                    editor.Click("menuButtonRedo");
                    Assert.Equal(4, editor.Points()[1].Item2, 1);
                }
            });
        }

        [Fact]
        public void Redo_AfterANewEditFollowingUndo_KeepsTheNewEdit()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    editor.Drag(editor.Pixel(id, 5, 2), editor.Pixel(id, 5, 4));
                    editor.Click("menuButtonUndo");
                    // A new drag, from 2 to 3 after the undo, must replace the undone edit, so the
                    // following redo leaves 3 instead of bringing back 4.
                    editor.Drag(editor.Pixel(id, 5, 2), editor.Pixel(id, 5, 3));

                    editor.Click("menuButtonRedo");
                    Assert.Equal(3, editor.Points()[1].Item2, 1);
                }
            });
        }

        [Fact]
        public void FillDialog_ItsRangeAndStepsBecomeStepPoints()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // The callback fills the dialog with times 12 to 16, values 1 to 3 and 2
                    // steps, then clicks OK.
                    editor.ClickWithDialog("menuButtonFillDialog", dialog =>
                    {
                        dialog.Controls.Find("tb_timeFromBox", true)[0].Text = "12";
                        dialog.Controls.Find("tb_timeToBox", true)[0].Text = "16";
                        dialog.Controls.Find("tb_valueFromBox", true)[0].Text = "1";
                        dialog.Controls.Find("tb_valueToBox", true)[0].Text = "3";
                        dialog.Controls.Find("tb_stepNumberBox", true)[0].Text = "2";
                        ((Button)dialog.Controls.Find("okButton", true)[0]).PerformClick();
                    });

                    // Two steps over 12 to 16 min give three step points, at 12, 14 and 16. Their
                    // values are 1, 2 and 3, a rise of 1 every 2 min. Both are rounded to whole
                    // numbers.
                    var steps = editor.Points().Where(p => p.Item3 == PointType.Step).ToArray();
                    Assert.Equal(3, steps.Length);
                    Assert.Equal(new[] { 12.0, 14.0, 16.0 }, steps.Select(p => Math.Round(p.Item1)));
                    Assert.Equal(new[] { 1.0, 2.0, 3.0 }, steps.Select(p => Math.Round(p.Item2)));
                }
            });
        }

        [Fact]
        public void AreaSelection_MarksThePointsOfALineColorGraphForDeletion()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // From empty board above the line to below it, around the points at 5 and 10 min.
                    editor.Drag(editor.Pixel(id, 3, 4.5), editor.Pixel(id, 12, 0.5));
                    // The delete handler is called directly, with the board as sender, to remove
                    // the points the area selection marked.
                    editor.Board.DeletePointEvent(editor.Board, EventArgs.Empty);

                    // Only the point at 0 min is left, so the points at 5 and 10 min were both
                    // inside the selected area.
                    Assert.Equal(new[] { 0.0 }, editor.Points().Select(p => p.Item1));
                }
            });
        }
    }
}
