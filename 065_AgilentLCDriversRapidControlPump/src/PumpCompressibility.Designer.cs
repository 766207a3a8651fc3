namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpCompressibility
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpCompressibility));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraNumericEditorCompress = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetCompress = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelCompressUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompressUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorCompress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCompress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraNumericEditorCompress
            // 
            resources.ApplyResources(this.ultraNumericEditorCompress, "ultraNumericEditorCompress");
            this.ultraNumericEditorCompress.ButtonsRight.Add(spinEditorButton3);
            this.ultraNumericEditorCompress.Increment = 0D;
            this.ultraNumericEditorCompress.Name = "ultraNumericEditorCompress";
            this.ultraNumericEditorCompress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.ultraNumericEditorCompress.PromptChar = ' ';
            // 
            // ultraOptionSetCompress
            // 
            resources.ApplyResources(this.ultraOptionSetCompress, "ultraOptionSetCompress");
            this.ultraOptionSetCompress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = "2";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "3";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetCompress.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetCompress.ItemSpacingVertical = 11;
            this.ultraOptionSetCompress.Name = "ultraOptionSetCompress";
            this.ultraOptionSetCompress.TextIndentation = 10;
            // 
            // ultraLabelCompressUnit
            // 
            resources.ApplyResources(this.ultraLabelCompressUnit, "ultraLabelCompressUnit");
            this.ultraLabelCompressUnit.Name = "ultraLabelCompressUnit";
            // 
            // ultraLabelCompressUnit2
            // 
            resources.ApplyResources(this.ultraLabelCompressUnit2, "ultraLabelCompressUnit2");
            this.ultraLabelCompressUnit2.Name = "ultraLabelCompressUnit2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // PumpCompressibility
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraLabelCompressUnit2);
            this.Controls.Add(this.ultraLabelCompressUnit);
            this.Controls.Add(this.ultraNumericEditorCompress);
            this.Controls.Add(this.ultraOptionSetCompress);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "PumpCompressibility";
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorCompress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCompress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetCompress;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorCompress;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompressUnit2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
