using System;
using System.Linq;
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
                    editor.Board.ToCurveEvent(editor.Board, EventArgs.Empty);
                    EditorOnForm.Pump();

                    Assert.Equal(PointType.Bezier, editor.Points()[1].Item3);
                    Assert.Equal(new[] { 1.667, 3.333 }, editor.Editor.DataSource.ReferencePoints
                        .Cast<TimeGraphEditorData.ReferencePointsRow>().Select(r => Math.Round(r.Time, 3)).OrderBy(t => t));
                }
            });
        }
    }
}
