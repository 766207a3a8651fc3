namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    partial class PostColCoolerTemperatureControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostColCoolerTemperatureControl));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraNumericEditorTemperature = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetTemperatureControl = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraNumericEditorTemperature
            // 
            resources.ApplyResources(this.ultraNumericEditorTemperature, "ultraNumericEditorTemperature");
            this.ultraNumericEditorTemperature.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorTemperature.Increment = 0D;
            this.ultraNumericEditorTemperature.MaskInput = "{double:-3.1}";
            this.ultraNumericEditorTemperature.Name = "ultraNumericEditorTemperature";
            this.ultraNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorTemperature.PromptChar = ' ';
            this.ultraNumericEditorTemperature.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraOptionSetTemperatureControl
            // 
            this.ultraOptionSetTemperatureControl.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraOptionSetTemperatureControl, "ultraOptionSetTemperatureControl");
            this.ultraOptionSetTemperatureControl.ItemOrigin = new System.Drawing.Point(10, 0);
            this.ultraOptionSetTemperatureControl.ItemSpacingHorizontal = 10;
            this.ultraOptionSetTemperatureControl.ItemSpacingVertical = 10;
            this.ultraOptionSetTemperatureControl.Name = "ultraOptionSetTemperatureControl";
            this.ultraOptionSetTemperatureControl.TextIndentation = 10;
            // 
            // ultraLabelTemperatureUnit
            // 
            resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
            this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";

            // 
            // PostColCoolerTemperatureControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabelTemperatureUnit);
            this.Controls.Add(this.ultraNumericEditorTemperature);
            this.Controls.Add(this.ultraOptionSetTemperatureControl);
            this.Name = "PostColCoolerTemperatureControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetTemperatureControl;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTemperatureUnit;
    }
}
