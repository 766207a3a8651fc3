// Stand-in for the handler before an Infragistics editor button drops down.
namespace Infragistics.Win.UltraWinEditors
{
    public delegate void BeforeEditorButtonDropDownEventHandler(object sender, BeforeEditorButtonDropDownEventArgs e);
}
