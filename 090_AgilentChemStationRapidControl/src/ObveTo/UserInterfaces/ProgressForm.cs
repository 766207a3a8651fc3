using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// A small modeless window with a text and a running marquee bar, shown while the owner is busy.
    /// </summary>
    internal class ProgressForm : Form
    {
        private readonly Label textLabel;

        public ProgressForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 80);
            textLabel = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
            var bar = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee, Height = 20 };
            Controls.Add(bar);
            Controls.Add(textLabel);
        }

        public string ProgressText
        {
            get { return textLabel.Text; }
            set { textLabel.Text = value; }
        }
    }
}
