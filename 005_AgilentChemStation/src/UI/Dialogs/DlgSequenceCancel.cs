using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs
{
    /// <summary>
    /// Progress of the sequence scan of DlgSequenceSelection. It runs on its own thread: closing it
    /// with Cancel stops the scan, and the scan closes it with CancelDialog when it is done. The
    /// scan's calls come from another thread and are posted to the dialog's thread.
    /// </summary>
    public class DlgSequenceCancel : Form
    {
        private readonly object m_Sync = new object();
        private bool m_Finished;
        private Label lbScanDir;
        private ProgressBar pbScan;
        private Button btCancel;

        public DlgSequenceCancel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the folder being compared and the files done out of those found so far.
        /// </summary>
        public void UpdateScanDir(string directory, int processed, int overall)
        {
            Post(delegate
            {
                lbScanDir.Text = directory;
                pbScan.Maximum = Math.Max(overall, 1);
                pbScan.Value = Math.Min(processed, pbScan.Maximum);
            });
        }

        /// <summary>
        /// The scan is done: closes the dialog, or keeps it from showing if it is not shown yet.
        /// </summary>
        public void CancelDialog()
        {
            lock (m_Sync)
            {
                m_Finished = true;
            }
            Post(CloseOnce);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            lock (m_Sync)
            {
                if (m_Finished)
                {
                    BeginInvoke(new MethodInvoker(CloseOnce));
                }
            }
        }

        private void CloseOnce()
        {
            if (!IsDisposed && Visible)
            {
                Close();
            }
        }

        private void Post(MethodInvoker action)
        {
            lock (m_Sync)
            {
                if (!IsHandleCreated || IsDisposed)
                {
                    return;
                }
                try
                {
                    BeginInvoke(action);
                }
                catch (InvalidOperationException)
                {
                    // The window was closed meanwhile.
                }
            }
        }

        private void InitializeComponent()
        {
            this.lbScanDir = new Label();
            this.pbScan = new ProgressBar();
            this.btCancel = new Button();
            this.SuspendLayout();
            this.lbScanDir.AutoEllipsis = true;
            this.lbScanDir.Location = new Point(12, 12);
            this.lbScanDir.Name = "lbScanDir";
            this.lbScanDir.Size = new Size(396, 20);
            this.pbScan.Location = new Point(12, 38);
            this.pbScan.Name = "pbScan";
            this.pbScan.Size = new Size(396, 18);
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(333, 66);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Cancel";
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(420, 100);
            this.Controls.Add(this.lbScanDir);
            this.Controls.Add(this.pbScan);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSequenceCancel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Searching Sequences";
            this.ResumeLayout(false);
        }
    }
}
