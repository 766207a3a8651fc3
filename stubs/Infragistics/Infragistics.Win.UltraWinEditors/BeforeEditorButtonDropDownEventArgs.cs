// Stand-in for the arguments before an Infragistics editor button drops down.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinEditors
{
    public class BeforeEditorButtonDropDownEventArgs : CancelEventArgs
    {
        public BeforeEditorButtonDropDownEventArgs(EditorButtonBase button, object context)
        {
            Button = button;
            Context = context;
        }

        public EditorButtonBase Button { get; private set; }
        public object Context { get; private set; }
    }
}
