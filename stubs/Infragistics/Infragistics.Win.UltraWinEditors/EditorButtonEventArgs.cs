// Stand-in for the arguments of an Infragistics editor button event.
using System;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context)
        {
            Button = button;
            Context = context;
        }

        public EditorButtonBase Button { get; private set; }
        public object Context { get; private set; }
    }
}
