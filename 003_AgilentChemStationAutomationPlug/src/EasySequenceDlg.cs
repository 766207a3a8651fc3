/*
 * Shows the automation engine's sample set editor as a stand-alone dialog: Initialize creates the
 * editor control from the core, docks it to fill the form, and keeps its
 * IAutomationEngineUserInterface so the dialog can hand dirty state, close requests and help to
 * it. Initialize must run before IsDirty, RequestClose, ShowHelp or any closing of the form, since
 * all of them use the interface it stores.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Agilent.Analytical.AutomationEngine;

namespace Agilent.ChemStation.AutomationPlugin
{
    public class EasySequenceDlg : Form, IAutomationEngineUserInterface
    {
        #region Public Methods

        public EasySequenceDlg()
        {
            InitializeComponent();
        }

        public IAutomationEngineCore Core
        {
            get { return m_core; } 
            set { m_core = value; }
        }

        /// <summary>
        /// Uses the core passed in here, not the Core property, which this method leaves unchanged.
        /// </summary>
        public void Initialize(IAutomationEngineCore core)
        {
            m_easySequenceControl = Utilities.InstantiateAndInitializeUserInterfaceControl( core.UserInterfaces.SampleSetEditorAqn, core);
            // The 'as' cast yields null if the editor control does not implement the interface,
            // and the members that use it rely on that not happening.
            m_easySequenceUI = m_easySequenceControl as IAutomationEngineUserInterface;
            this.Controls.Add(m_easySequenceControl);
            m_easySequenceControl.Dock = DockStyle.Fill;

            // Keeps the dialog from shrinking below the area the editor needs before it has to
            // scroll.
            MinimumSize = m_easySequenceControl.AutoScrollMinSize;
            Refresh();
        }

        public bool IsDirty
        {
            get { return m_easySequenceUI.IsDirty; }
        }

        public bool RequestClose()
        {
            return m_easySequenceUI.RequestClose();
        }

        public void ShowHelp()
        {
            m_easySequenceUI.ShowHelp();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Whether the form may close is left to the hosted editor; when it refuses, cancelling the
        /// event keeps the dialog open.
        /// </summary>
        private void EasySequenceDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_easySequenceUI.RequestClose())
            {
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Member Variables
        private IAutomationEngineCore m_core;
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose skips its branch while it stays
        /// null.
        /// </summary>
        private IContainer components = null;
        private UserControl m_easySequenceControl;
        private IAutomationEngineUserInterface m_easySequenceUI;
        #endregion

        #region Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySequenceDlg));
            this.SuspendLayout();
            // 
            // EasySequenceDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EasySequenceDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EasySequenceDlg_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
