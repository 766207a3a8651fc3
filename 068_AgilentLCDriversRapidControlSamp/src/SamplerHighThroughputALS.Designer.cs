namespace Agilent.LCDrivers.RapidControl.Sampler
{
    partial class SamplerHighThroughputALS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerHighThroughputALS));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraNumericEditorInjectionAfter = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraOptionSetOverlappedMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraCheckEditorOverlappedInj = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetOverlappedMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOverlappedInj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorInjectionAfter);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetOverlappedMode);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorOverlappedInj);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraNumericEditorInjectionAfter
            // 
            resources.ApplyResources(this.ultraNumericEditorInjectionAfter, "ultraNumericEditorInjectionAfter");
            this.ultraNumericEditorInjectionAfter.ButtonsRight.Add(spinEditorButton5);
            this.ultraNumericEditorInjectionAfter.Increment = 0D;
            this.ultraNumericEditorInjectionAfter.MaskInput = "{LOC}nnn.nn";
            this.ultraNumericEditorInjectionAfter.Name = "ultraNumericEditorInjectionAfter";
            this.ultraNumericEditorInjectionAfter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorInjectionAfter.PromptChar = ' ';
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraOptionSetOverlappedMode
            // 
            resources.ApplyResources(this.ultraOptionSetOverlappedMode, "ultraOptionSetOverlappedMode");
            this.ultraOptionSetOverlappedMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "1";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetOverlappedMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetOverlappedMode.ItemSpacingVertical = 14;
            this.ultraOptionSetOverlappedMode.Name = "ultraOptionSetOverlappedMode";
            this.ultraOptionSetOverlappedMode.TextIndentation = 10;
            // 
            // ultraCheckEditorOverlappedInj
            // 
            resources.ApplyResources(this.ultraCheckEditorOverlappedInj, "ultraCheckEditorOverlappedInj");
            this.ultraCheckEditorOverlappedInj.Name = "ultraCheckEditorOverlappedInj";
            // 
            // SamplerHighThroughputALS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(200, 147);
            this.Name = "SamplerHighThroughputALS";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetOverlappedMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOverlappedInj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource m_bindingSourceHighThroughput;
        private System.Windows.Forms.BindingSource m_bindingSourceOverlappedInj;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorInjectionAfter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetOverlappedMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorOverlappedInj;
    }
}
