/*
 * Contract for an editing tool driven by mouse down, move and up calls, raising events for added
 * points and graph focus changes.
 */
using System;
using Agilent.TimeGraphEditor;
using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public interface ITool
    {
        event EventHandler AddPoint;
        event FocusedGraphEventHandler GraphFocusChanged;

        string Name { get; }

        void MouseDown(MouseEventArgs e);
        void MouseMove(MouseEventArgs e);
        void MouseUp(MouseEventArgs e);
    }
}
