/*
 * A fixed-size modal dialog: OK and Cancel close it with DialogResult.OK or Cancel, which Enter
 * and Esc also do through AcceptButton and CancelButton. After it closes, the caller reads
 * DontShowAgain to get the check box state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs
{
    /// <summary>
    /// Offered after an acquisition: OK makes the reprocessing copy of the acquired data, Cancel
    /// does not. The check box stops the offer after later acquisitions; ShowReprocCopyDialog
    /// stores it in HideReprocDlg.
    /// </summary>
    public class FrmReprocCopy : Form
    {
        private Label lbMessage;
        private CheckBox cbDontShowAgain;
        private Button btOk;
        private Button btCancel;

        public FrmReprocCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The state of the "do not show this dialog after acquisition" check box.
        /// </summary>
        public bool DontShowAgain
        {
            // Meant to be read after the dialog has closed; the check box starts unchecked, so
            // this is false unless the user ticked it.
            get { return cbDontShowAgain.Checked; }
        }

        private void InitializeComponent()
        {
            this.lbMessage = new Label();
            this.cbDontShowAgain = new CheckBox();
            this.btOk = new Button();
            this.btCancel = new Button();
            this.SuspendLayout();
            this.lbMessage.Location = new Point(12, 12);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(360, 40);
            this.lbMessage.Text = "Make a copy of the acquired data for reprocessing?";
            this.cbDontShowAgain.Location = new Point(12, 58);
            this.cbDontShowAgain.Name = "cbDontShowAgain";
            this.cbDontShowAgain.Size = new Size(360, 20);
            this.cbDontShowAgain.Text = "Do not show this dialog after acquisition";
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(216, 88);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "OK";
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(297, 88);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Cancel";
            this.AcceptButton = this.btOk;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(384, 122);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.cbDontShowAgain);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReprocCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reprocessing Copy";
            this.ResumeLayout(false);
        }
    }
}
