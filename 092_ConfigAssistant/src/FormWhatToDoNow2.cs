/*
 * A small fixed-size dialog without a control box for the wizard's end. btnAnother carries
 * DialogResult.OK, so clicking it sets the form's result and closes a modally shown dialog.
 * btnExit closes the owning WizardForm instead.
 */
using System;
using ModuleLib;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Resources;


namespace ConfigAssistant
{
    public class FormWhatToDoNow2 : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// protected internal lets other code in the assembly set the text shown in this box.
        /// </summary>
        protected internal DevExpress.XtraEditors.TextEdit textEdit0;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnAnother;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        WizardForm m_mainForm;

        protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWhatToDoNow2));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnother = new DevExpress.XtraEditors.SimpleButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEdit0
            // 
            resources.ApplyResources(this.textEdit0, "textEdit0");
            this.textEdit0.Name = "textEdit0";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAnother
            // 
            this.btnAnother.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnAnother, "btnAnother");
            this.btnAnother.Name = "btnAnother";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // FormWhatToDoNow2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnAnother);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit0);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormWhatToDoNow2";
            this.Load += new System.EventHandler(this.FormWhatToDoNow2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit0.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// The wizard form is kept so the Exit button can close the whole wizard, not just this
        /// dialog.
        /// </summary>
        public FormWhatToDoNow2(WizardForm mainForm)
        {
            m_mainForm = mainForm;
            InitializeComponent();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            m_mainForm.Close();
        }

        private void FormWhatToDoNow2_Load(object sender, System.EventArgs e)
        {
            // Raised on Load so the dialog appears above the wizard window.
            BringToFront();		
        }
    }
}
