/*
 * Tests two editor features on the shared three-point flow graph, each inside EditorOnForm.Run on
 * its own STA thread. The first converts a line segment into a Bezier curve through the context
 * menu handler. The second imports a chromatogram from a text file with comma-and-space separated
 * lines through a toolbar dialog. The chromatogram test writes a uniquely named temporary file and
 * deletes it in finally, whatever the outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Interface;
using Xunit;

namespace TimeGraphEditor.Tests
{
    public class CurveAndChromatogramTests
    {
        [Fact]
        public void ToCurve_PutsTheHandlesAtAThirdAndTwoThirdsOfTheSegment()
        {
            EditorOnForm.Run(() =>
            {
                using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                {
                    // The context menu's "to curve" on the segment from 0 to 5 min.
                    editor.Board.InfoObject.oldMousePos = editor.Pixel(id, 2.5, 1.5);
                    // The handler is called directly. The stored mouse position (2.5 min, 1.5)
                    // lies on the line from (0, 1) to (5, 2), since 1 + 2.5/5 = 1.5, so it selects
                    // that segment.
                    editor.Board.ToCurveEvent(editor.Board, EventArgs.Empty);
                    EditorOnForm.Pump();

                    // Index 1 in time order is the point at 5 min, the end of the converted
                    // segment, and its type must become Bezier.
                    Assert.Equal(PointType.Bezier, editor.Points()[1].Item3);
                    // Handles at a third and two thirds of 0 to 5 min: 5/3 ≈ 1.667 and 10/3 ≈
                    // 3.333. They are rounded to three places and sorted because the table order
                    // is not asserted.
                    Assert.Equal(new[] { 1.667, 3.333 }, editor.Editor.DataSource.ReferencePoints
                        .Cast<TimeGraphEditorData.ReferencePointsRow>().Select(r => Math.Round(r.Time, 3)).OrderBy(t => t));
                }
            });
        }

        [Fact]
        public void ChromatogramDialog_ReadsLinesWithACommaAndASpace()
        {
            string file = Path.Combine(Path.GetTempPath(), "chromatogram-" + Guid.NewGuid().ToString("N") + ".csv");
            // Three lines of time, value separated by a comma and a space. The values 1.5, 4.0 and
            // 2.5 are what the last assertion expects in time order.
            File.WriteAllText(file, "0.0, 1.5\r\n0.5, 4.0\r\n1.0, 2.5\r\n");
            try
            {
                EditorOnForm.Run(() =>
                {
                    using (EditorOnForm editor = new EditorOnForm(EditorOnForm.FlowData(out int id)))
                    {
                        editor.ClickWithDialog("menuButtonChromatogram", dialog =>
                        {
                            dialog.Controls.Find("txtChromatogramFile", true)[0].Text = file;
                            dialog.Controls.Find("txtValueUnit", true)[0].Text = "mAU";
                            dialog.Controls.Find("txtGraphText", true)[0].Text = "Signal";
                            ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                            // A file it cannot read keeps the dialog open.
                            if (dialog.Visible)
                                ((Button)dialog.Controls.Find("btnCancel", true)[0]).PerformClick();
                        });

                        TimeGraphEditorData data = editor.Editor.DataSource;
                        // Single finds the imported graph by the text typed into the dialog, and
                        // it fails if the import added that graph twice.
                        TimeGraphEditorData.GraphRow graph = data.Graph.Cast<TimeGraphEditorData.GraphRow>().Single(g => g.GraphText == "Signal");
                        Assert.Equal(new[] { 1.5, 4.0, 2.5 }, data.Points.Cast<TimeGraphEditorData.PointsRow>()
                            .Where(p => p.GraphID == graph.GraphID).OrderBy(p => p.Time).Select(p => p.Value));
                    }
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
