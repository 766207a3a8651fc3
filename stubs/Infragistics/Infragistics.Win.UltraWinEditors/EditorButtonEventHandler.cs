// Stand-in for the handler of Infragistics editor button events.
namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}
