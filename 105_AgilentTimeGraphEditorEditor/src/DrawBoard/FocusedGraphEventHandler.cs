/*
 * Callback type taking FocusedGraphEventArgs, used by ITool's GraphFocusChanged event.
 */
namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public delegate void FocusedGraphEventHandler(FocusedGraphEventArgs e);
}
