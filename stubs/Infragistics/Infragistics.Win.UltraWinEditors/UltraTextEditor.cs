// Stand-in for the Infragistics text editor: a TextBox with a value and the editor buttons the code adds at its right.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize, IEditorButtonOwner
    {
        private Appearance appearance;

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection(this);
            Appearance = new Appearance();
        }

        public EditorButtonsCollection ButtonsRight { get; private set; }
        public bool AlwaysInEditMode { get; set; }
        public bool Nullable { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string StyleSetName { get; set; }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event BeforeEditorButtonDropDownEventHandler BeforeEditorButtonDropDown;
        public event EditorButtonEventHandler AfterEditorButtonCloseUp;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                appearance.Changed += (s, e) => appearance.ApplyTo(this);
                appearance.ApplyTo(this);
            }
        }

        /// <summary>The edited value: the text.</summary>
        public object Value
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        Control IEditorButtonOwner.Editor
        {
            get { return this; }
        }

        /// <summary>Each visible button is a small button at the editor's right edge.</summary>
        void IEditorButtonOwner.ShowButtons()
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
                if (Controls[i].Tag is EditorButtonBase)
                    Controls[i].Dispose();
            foreach (EditorButtonBase editorButton in ButtonsRight)
            {
                // Spin buttons get no control, so this stub shows none on a text editor, unlike
                // Infragistics, which draws spin arrows for a SpinEditorButton.
                if (!editorButton.Visible || editorButton is SpinEditorButton)
                    continue;
                EditorButtonBase target = editorButton;
                EditorButton plain = editorButton as EditorButton;
                Button button = new Button { Tag = editorButton, Dock = DockStyle.Right, Width = 18, Text = plain != null && plain.Text != null ? plain.Text : "...", Cursor = Cursors.Default };
                button.Click += (s, e) => target.PerformClick();
                Controls.Add(button);
            }
        }

        void IEditorButtonOwner.OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null)
                EditorButtonClick(this, e);
        }

        void IEditorButtonOwner.OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e)
        {
            if (BeforeEditorButtonDropDown != null)
                BeforeEditorButtonDropDown(this, e);
        }

        void IEditorButtonOwner.OnAfterEditorButtonCloseUp(EditorButtonEventArgs e)
        {
            if (AfterEditorButtonCloseUp != null)
                AfterEditorButtonCloseUp(this, e);
        }
    }
}
