/*
 * Designer half of the edit-entire-method form. It builds and lays out the buttons, label and four
 * check boxes from resources and wires the three click handlers. OK becomes the Enter-key button
 * and Cancel the Escape-key button, and the window has no control box. Dispose also releases the
 * mediator created in the constructor.
 */
namespace Agilent.ChemStation.Util.Containermigration
{
    partial class EditEntireMethod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                
                // The mediator is released only when disposing is true, alongside the designer
                // components.
                if (mMediator != null)
                {
                    mMediator.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditEntireMethod));
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.lbText = new System.Windows.Forms.Label();
            this.cbInformation = new System.Windows.Forms.CheckBox();
            this.cbAcquisition = new System.Windows.Forms.CheckBox();
            this.cbDataAnalysis = new System.Windows.Forms.CheckBox();
            this.cbRunTimeChecklist = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            
            resources.ApplyResources(this.lbText, "lbText");
            this.lbText.Name = "lbText";
            resources.ApplyResources(this.cbInformation, "cbInformation");
            this.cbInformation.Name = "cbInformation";
            this.cbInformation.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbAcquisition, "cbAcquisition");
            this.cbAcquisition.Name = "cbAcquisition";
            this.cbAcquisition.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbDataAnalysis, "cbDataAnalysis");
            this.cbDataAnalysis.Name = "cbDataAnalysis";
            this.cbDataAnalysis.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbRunTimeChecklist, "cbRunTimeChecklist");
            this.cbRunTimeChecklist.Name = "cbRunTimeChecklist";
            this.cbRunTimeChecklist.UseVisualStyleBackColor = true;
            
            this.AcceptButton = this.btOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ControlBox = false;
            this.Controls.Add(this.cbRunTimeChecklist);
            this.Controls.Add(this.cbDataAnalysis);
            this.Controls.Add(this.cbAcquisition);
            this.Controls.Add(this.cbInformation);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditEntireMethod";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Label lbText;
        private System.Windows.Forms.CheckBox cbInformation;
        private System.Windows.Forms.CheckBox cbAcquisition;
        private System.Windows.Forms.CheckBox cbDataAnalysis;
        private System.Windows.Forms.CheckBox cbRunTimeChecklist;

        /// <summary>
        /// Created by the constructor to supply the instrument name; owned by this form until
        /// Dispose.
        /// </summary>
        private ChemStationMediator mMediator;
    }
}
