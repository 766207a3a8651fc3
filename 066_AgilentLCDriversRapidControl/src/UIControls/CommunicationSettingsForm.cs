/*
 * Modal dialog that edits the communication connection settings on a temporary clone of the
 * configuration and writes them back only when OK is pressed. The constructor builds the clone and
 * hands it to the embedded settings control. OK validates the children, closes the dialog and
 * copies the clone into the original. Cancel is bound to DialogResult.Cancel and leaves the
 * original untouched.
 */
#region Using Directives

using Agilent.LCDrivers.LCBaseBO;

#endregion

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class CommunicationSettingsForm : CommonUIForm
    {
        private readonly IConfigConnectionInfo m_connectionInfo;
        /// <summary>
        /// Connection info taken from a temporary clone of the whole configuration root; the
        /// embedded control edits this copy, so m_connectionInfo stays unchanged until OK.
        /// </summary>
        private readonly IConfigConnectionInfo m_connectionInfoClone;

        private System.ComponentModel.IContainer components;
        private CommunicationSettings communicationSettings1;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.HelpProvider helpProviderCommunicationSettingsUI;

        public CommunicationSettingsForm(IConfigConnectionInfo connectionInfo)
        {
            m_connectionInfo = connectionInfo;
            // The clone's root must be an ILCConfiguration; otherwise the as-cast yields null and
            // reading ConnectionInfo throws.
            m_connectionInfoClone = (m_connectionInfo.Root.CreateTemporaryClone() as ILCConfiguration).ConnectionInfo;

            InitializeComponent();

            InitHelp(helpProviderCommunicationSettingsUI, "RC1200CommonEnu.chm", "LC_Config_CommunicationConnectionSettings.htm");

            // Must come after InitializeComponent, which creates communicationSettings1.
            communicationSettings1.SetData(m_connectionInfoClone as ConfigConnectionInfo);
        }

        private void ultraButtonOK_Click(object sender, System.EventArgs e)
        {
            this.ValidateChildren();

            Close();

            // The edited values reach the caller's object only here; closing by Cancel or the
            // title bar skips this copy.
            m_connectionInfo.CopyFrom(m_connectionInfoClone);
        }

        private void ultraButtonHelp_Click(object sender, System.EventArgs e)
        {
            ShowHelp();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationSettingsForm));
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderCommunicationSettingsUI = new System.Windows.Forms.HelpProvider();
            this.communicationSettings1 = new Agilent.LCDrivers.RapidControl.UIControls.CommunicationSettings();
            ((System.ComponentModel.ISupportInitialize)(this.communicationSettings1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderCommunicationSettingsUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
            this.helpProviderCommunicationSettingsUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderCommunicationSettingsUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.helpProviderCommunicationSettingsUI.SetHelpKeyword(this.ultraButtonOK, resources.GetString("ultraButtonOK.HelpKeyword"));
            this.helpProviderCommunicationSettingsUI.SetHelpNavigator(this.ultraButtonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOK.HelpNavigator"))));
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderCommunicationSettingsUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProviderCommunicationSettingsUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderCommunicationSettingsUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderCommunicationSettingsUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // helpProviderCommunicationSettingsUI
            // 
            resources.ApplyResources(this.helpProviderCommunicationSettingsUI, "helpProviderCommunicationSettingsUI");
            // 
            // communicationSettings1
            // 
            this.communicationSettings1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.communicationSettings1, "communicationSettings1");
            this.helpProviderCommunicationSettingsUI.SetHelpKeyword(this.communicationSettings1, resources.GetString("communicationSettings1.HelpKeyword"));
            this.helpProviderCommunicationSettingsUI.SetHelpNavigator(this.communicationSettings1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("communicationSettings1.HelpNavigator"))));
            this.communicationSettings1.MinimumSize = new System.Drawing.Size(233, 90);
            this.communicationSettings1.Name = "communicationSettings1";
            this.helpProviderCommunicationSettingsUI.SetShowHelp(this.communicationSettings1, ((bool)(resources.GetObject("communicationSettings1.ShowHelp"))));
            // 
            // CommunicationSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraButtonOK);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.communicationSettings1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationSettingsForm";
            this.helpProviderCommunicationSettingsUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.communicationSettings1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
