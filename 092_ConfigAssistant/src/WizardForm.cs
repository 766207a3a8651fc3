using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ConfigAssistant
{
    /// <summary>
    /// The wizard's main form: page 0 lists the instruments of the core's ini file, page 1 takes the
    /// address, page 2 shows the modules found and the proposed configuration files, which the
    /// configuration editor is started with.
    /// </summary>
    public partial class WizardForm : DevExpress.XtraEditors.XtraForm
    {
        public Instruments m_foundInstruments;
        public EvalResult m_evalResult;
        /// <summary>
        /// Raised by StepWizard while it changes the page; page changes asked for by clicking a tab
        /// are refused otherwise.
        /// </summary>
        public bool m_bAllowTabChange;
        StepWizard m_wizard;
        FormWhatToDoNow2 m_whatToDoNow;

        public WizardForm()
        {
            InitializeComponent();
            Text = NLS_Resource.IDS_LCCONFIG_TITLE;
            m_foundInstruments = new ChemIniWrapper().ReadLCInstruments();
            foreach (string name in m_foundInstruments.Name)
                comboBoxEdit1.Properties.Items.Add(name);
            if (m_foundInstruments.Name.Count > 0)
                comboBoxEdit1.SelectedIndex = Math.Max(0, m_foundInstruments.Valid.IndexOf(true));
            m_wizard = new StepWizard(this);
        }

        private void WizardForm_Load(object sender, EventArgs e)
        {
            if (m_foundInstruments.NumValidInst == 0)
            {
                MessageBox.Show(this, NLS_Resource.IDS_NOINSTRUMENTS_FOUND, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only LC and CE instruments can be configured by the wizard.
            if (m_wizard.m_currentTab == 0 && !(bool)m_foundInstruments.Valid[comboBoxEdit1.SelectedIndex])
            {
                MessageBox.Show(this, NLS_Resource.IDS_NOTSUPPORTED_CONFIG, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_wizard.m_currentTab == 1)
                textEdit3.Text = radioButton1.Checked ? textEdit1.Text.Trim() : textEdit2.Text.Trim();
            m_wizard.NextHandler();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            m_wizard.BackHandler();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, NLS_Resource.IDS_EXITQUESTION, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Close();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            textEdit1.Enabled = radioButton1.Checked;
            textEdit2.Enabled = !radioButton1.Checked;
            m_wizard.NextButtonCheck();
        }

        private void textEdit_TextChanged(object sender, EventArgs e)
        {
            m_wizard.NextButtonCheck();
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            e.Cancel = !m_bAllowTabChange;
        }

        /// <summary>
        /// Starts the configuration editor of the core with the instrument number and the chosen
        /// configuration file, then asks what to do next: another instrument starts the wizard over.
        /// </summary>
        private void btnLaunchConfigEd_Click(object sender, EventArgs e)
        {
            int choice = radioButton4.Checked ? 1 : 0;
            // Under Mono the editor's process is named after the runtime; its command line names the editor.
            if (Process.GetProcessesByName("InstConfigEditor").Length > 0 || Process.GetProcesses().Any(p =>
            {
                string cmdline = "/proc/" + p.Id + "/cmdline";
                try { return File.Exists(cmdline) && File.ReadAllText(cmdline).Contains("InstConfigEditor.exe"); }
                catch (IOException) { return false; } // the process ended meanwhile
            }))
            {
                MessageBox.Show(this, NLS_Resource.IDS_CONFIGEDITOR_RUNNING, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string editor = (ChemIniWrapper.GetChemPath() + "\\CORE\\InstConfigEditor.exe").Replace('\\', Path.DirectorySeparatorChar);
            // The editor reads this program's chemstation.ini: its folder is handed on as windir (where the
            // editor's configuration provider writes), and is the folder the ini's relative paths start from.
            string iniFolder = Environment.GetEnvironmentVariable("windir") ?? AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                ProcessStartInfo start = new ProcessStartInfo(Path.Combine(iniFolder, editor),
                    m_foundInstruments.InstNum[comboBoxEdit1.SelectedIndex] + " " + m_evalResult.cfgfile[choice]) { UseShellExecute = false, WorkingDirectory = iniFolder };
                start.EnvironmentVariables["windir"] = iniFolder;
                Process.Start(start);
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(this, ex.Message + "\n" + editor, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_whatToDoNow = new FormWhatToDoNow2(this);
            m_whatToDoNow.textEdit0.Text = m_evalResult.DispName[choice];
            DialogResult answer = m_whatToDoNow.ShowDialog(this);
            m_whatToDoNow = null;
            if (answer == DialogResult.OK)
            {
                m_wizard.m_currentTab = 0;
                m_wizard.TabHandler(2);
            }
            else if (answer == DialogResult.Abort)
                Close();
        }

        /// <summary>
        /// FormWhatToDoNow2's Exit closes this form while the dialog is shown over it. Windows closes
        /// the dialog with it; Mono refuses to close a form under a modal dialog, so the dialog is
        /// ended first and this form closes when it has.
        /// </summary>
        public new void Close()
        {
            if (m_whatToDoNow != null)
                m_whatToDoNow.DialogResult = DialogResult.Abort;
            else
                base.Close();
        }
    }
}
