// Stand-in for the client framework's expander: a header line that shows or hides the hosted control below it.
using System;
using System.Windows.Forms;

namespace Agilent.RapidControl.ClientFramework
{
    public class ExpanderUserControl : UserControl
    {
        private readonly CheckBox header;
        private Control hostedControl;
        private string expandedText = string.Empty;
        private string collapsedText = string.Empty;

        public ExpanderUserControl()
        {
            header = new CheckBox { Appearance = Appearance.Button, Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            header.CheckedChanged += (sender, e) => ApplyState(true);
            Controls.Add(header);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ApplyState(false);
        }

        public event EventHandler OnStateToggled;

        public Control HostedControl
        {
            get { return hostedControl; }
            set
            {
                if (hostedControl != null)
                {
                    Controls.Remove(hostedControl);
                }
                hostedControl = value;
                if (hostedControl != null)
                {
                    hostedControl.Dock = DockStyle.Top;
                    Controls.Add(hostedControl);
                    Controls.SetChildIndex(hostedControl, 0);
                }
                ApplyState(false);
            }
        }

        public string ExpandedText
        {
            get { return expandedText; }
            set { expandedText = value ?? string.Empty; ApplyState(false); }
        }

        public string CollapsedText
        {
            get { return collapsedText; }
            set { collapsedText = value ?? string.Empty; ApplyState(false); }
        }

        public bool IsExpanded
        {
            get { return header.Checked; }
            set { header.Checked = value; ApplyState(false); }
        }

        private void ApplyState(bool toggled)
        {
            header.Text = (header.Checked ? "\u25BC " + expandedText : "\u25BA " + collapsedText);
            if (hostedControl != null)
            {
                hostedControl.Visible = header.Checked;
            }
            if (toggled && OnStateToggled != null)
            {
                OnStateToggled(this, EventArgs.Empty);
            }
        }
    }
}
