namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    partial class PumpModeSelection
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpModeSelection));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.UltraGroupBoxMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPumpMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxMode)).BeginInit();
            this.UltraGroupBoxMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPumpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraGroupBoxMode
            // 
            this.UltraGroupBoxMode.Controls.Add(this.ultraOptionSetPumpMode);
            resources.ApplyResources(this.UltraGroupBoxMode, "UltraGroupBoxMode");
            this.UltraGroupBoxMode.Name = "UltraGroupBoxMode";
            // 
            // ultraOptionSetPumpMode
            // 
            this.ultraOptionSetPumpMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.ultraOptionSetPumpMode, "ultraOptionSetPumpMode");
            this.ultraOptionSetPumpMode.ItemOrigin = new System.Drawing.Point(5, 5);
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.DataValue = "Micro_Mode";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.DataValue = "Normal_Mode";
            this.ultraOptionSetPumpMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPumpMode.ItemSpacingVertical = 11;
            this.ultraOptionSetPumpMode.Name = "ultraOptionSetPumpMode";
            this.ultraOptionSetPumpMode.TextIndentation = 10;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraGroupBoxMode);
            this.MinimumSize = new System.Drawing.Size(140, 80);
            this.Name = "PumpModeSelection";
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxMode)).EndInit();
            this.UltraGroupBoxMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPumpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxMode;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPumpMode;
    }
}
