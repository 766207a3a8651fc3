/*
 * Hosts the configuration editor control with OK and Cancel buttons, and routes every close
 * through the control's CanClose. OnLoad passes the instrument number to the control. OK applies
 * changes only when the control reports them as dirty and consistent. Both buttons then call
 * Close, which goes through OnFormClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    /// <summary>
    /// The window of the instrument configuration editor. With an instrument number (as the
    /// ChemStation opens it) it edits that instrument; with -1 (standalone) it lists all
    /// instruments. OK saves a changed, consistent configuration; any other close asks about
    /// unsaved changes.
    /// </summary>
    public class ConfigEditorMainForm : Form
    {
        private const int cAllInstruments = -1;

        private readonly int m_nInstrument;
        private ConfigEditorUserControl configEditorUserControl;
        private FlowLayoutPanel panelButtons;
        private Button buttonOK;
        private Button buttonCancel;

        public ConfigEditorMainForm(int nInstrument)
        {
            m_nInstrument = nInstrument;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bool bAllInstruments = m_nInstrument == cAllInstruments;
            // The last argument is the negation of the third, so exactly one of them is true.
            configEditorUserControl.Initialize(m_nInstrument, false, bAllInstruments, true, !bAllInstruments);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Other handlers run first in base.OnFormClosing; CanClose is asked only if none of
            // them cancelled.
            if (!e.Cancel && !configEditorUserControl.CanClose())
            {
                e.Cancel = true;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (configEditorUserControl.IsDirty())
            {
                // An inconsistent configuration keeps the form open and saves nothing.
                if (!configEditorUserControl.IsConsistent())
                    return;
                configEditorUserControl.Apply();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// RightToLeft flow puts the first added button, Cancel, at the right edge, with OK to its
        /// left. The fill control is added before the button panel, so docking gives the panel its
        /// bottom strip first and the editor fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.configEditorUserControl = new ConfigEditorUserControl();
            this.panelButtons = new FlowLayoutPanel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // configEditorUserControl
            // 
            this.configEditorUserControl.Dock = DockStyle.Fill;
            this.configEditorUserControl.Name = "configEditorUserControl";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new Padding(6);
            this.panelButtons.Size = new Size(811, 40);
            // 
            // buttonOK
            // 
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // ConfigEditorMainForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(811, 433);
            this.Controls.Add(this.configEditorUserControl);
            this.Controls.Add(this.panelButtons);
            this.MinimizeBox = false;
            this.Name = "ConfigEditorMainForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Instrument Configuration";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
