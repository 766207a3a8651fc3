// Stand-in for the Infragistics editor button that raises the editor's EditorButtonClick.
namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton : EditorButtonBase
    {
        public EditorButton()
        {
        }

        public EditorButton(string key)
        {
            Key = key;
        }

        public string Text { get; set; }

        internal override void PerformClick()
        {
            if (Owner != null)
                Owner.OnEditorButtonClick(new EditorButtonEventArgs(this, Owner));
        }
    }
}
