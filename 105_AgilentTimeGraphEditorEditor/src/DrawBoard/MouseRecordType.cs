using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    /// <summary>
    /// Kinds of hit recorded in the mouse table, grouped as points, connections, blank board and
    /// the default value line.
    /// </summary>
    public enum MouseRecordType
    {
        Point, Anchor,  // points
        Line, Step, Bezier,  // curve
        Board, Marked,   // blank
        DefValue, ReadOnly // default value line
    }
}
