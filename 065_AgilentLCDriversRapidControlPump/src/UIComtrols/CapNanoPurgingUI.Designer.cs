namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class CapNanoPurgingUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapNanoPurgingUI));
            this.helpProviderCapNanoPurging = new System.Windows.Forms.HelpProvider();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonStart = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxPurgeUI = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxPurgeParameters = new Infragistics.Win.Misc.UltraGroupBox();
            this.commandCapNanoPurging1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.CommandCapNanoPurging();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).BeginInit();
            this.ultraGroupBoxPurgeUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).BeginInit();
            this.ultraGroupBoxPurgeParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandCapNanoPurging1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderCapNanoPurging
            // 
            resources.ApplyResources(this.helpProviderCapNanoPurging, "helpProviderCapNanoPurging");
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonStart
            // 
            resources.ApplyResources(this.ultraButtonStart, "ultraButtonStart");
            this.ultraButtonStart.Name = "ultraButtonStart";
            this.ultraButtonStart.Click += new System.EventHandler(this.ultraButtonStart_Click);
            // 
            // ultraGroupBoxPurgeUI
            // 
            this.ultraGroupBoxPurgeUI.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4Thick;
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraGroupBoxPurgeParameters);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonStart);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonCancel);
            resources.ApplyResources(this.ultraGroupBoxPurgeUI, "ultraGroupBoxPurgeUI");
            this.ultraGroupBoxPurgeUI.Name = "ultraGroupBoxPurgeUI";
            // 
            // ultraGroupBoxPurgeParameters
            // 
            resources.ApplyResources(this.ultraGroupBoxPurgeParameters, "ultraGroupBoxPurgeParameters");
            this.ultraGroupBoxPurgeParameters.Controls.Add(this.commandCapNanoPurging1);
            this.ultraGroupBoxPurgeParameters.Name = "ultraGroupBoxPurgeParameters";
            // 
            // commandCapNanoPurging1
            // 
            this.commandCapNanoPurging1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.commandCapNanoPurging1, "commandCapNanoPurging1");
            this.commandCapNanoPurging1.Name = "commandCapNanoPurging1";
            // 
            // CapNanoPurgingUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPurgeUI);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimumSize = new System.Drawing.Size(500, 217);
            this.Name = "CapNanoPurgingUI";
            this.helpProviderCapNanoPurging.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).EndInit();
            this.ultraGroupBoxPurgeUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).EndInit();
            this.ultraGroupBoxPurgeParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandCapNanoPurging1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.HelpProvider helpProviderCapNanoPurging;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonStart;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeUI;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeParameters;
        private CommandCapNanoPurging commandCapNanoPurging1;
    }
}
