// Stand-in for the Infragistics drop-down button of an editor: it shows its control in a drop down below the editor.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class DropDownEditorButton : EditorButtonBase
    {
        private ToolStripDropDown dropDown;

        public DropDownEditorButton()
        {
        }

        public DropDownEditorButton(string key)
        {
            Key = key;
        }

        /// <summary>The control shown when the button drops down.</summary>
        public Control Control { get; set; }

        public bool IsDroppedDown
        {
            get { return dropDown != null && dropDown.Visible; }
        }

        /// <summary>Raises BeforeEditorButtonDropDown and, unless it is cancelled, shows the control; AfterEditorButtonCloseUp follows when it closes.</summary>
        public void DropDown()
        {
            if (Owner == null || IsDroppedDown)
                return;
            BeforeEditorButtonDropDownEventArgs args = new BeforeEditorButtonDropDownEventArgs(this, Owner);
            Owner.OnBeforeEditorButtonDropDown(args);
            if (args.Cancel || Control == null)
                return;
            IEditorButtonOwner owner = Owner;
            dropDown = new ToolStripDropDown { AutoSize = true };
            dropDown.Items.Add(new ToolStripControlHost(Control) { AutoSize = false, Size = Control.Size });
            dropDown.Closed += (s, e) => owner.OnAfterEditorButtonCloseUp(new EditorButtonEventArgs(this, owner));
            Control editor = owner.Editor;
            Point at = editor.IsHandleCreated && editor.Visible ? editor.PointToScreen(new Point(0, editor.Height)) : Control.MousePosition;
            dropDown.Show(at);
        }

        internal override void PerformClick()
        {
            DropDown();
        }
    }
}
