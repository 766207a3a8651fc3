namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    partial class TemperatureControl
    {
        private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureControl));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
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
			this.ultraNumericEditorTemperature.MaskInput = "{double:-3.1}";
			this.ultraNumericEditorTemperature.Name = "ultraNumericEditorTemperature";
			this.ultraNumericEditorTemperature.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorTemperature.PromptChar = ' ';
			this.ultraNumericEditorTemperature.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraOptionSetTemperatureControl
			// 
			resources.ApplyResources(this.ultraOptionSetTemperatureControl, "ultraOptionSetTemperatureControl");
			this.ultraOptionSetTemperatureControl.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "Not Controlled";
			valueListItem2.DataValue = "";
			valueListItem3.DataValue = "As Detector Cell";
			valueListItem4.DataValue = "Combined";
			this.ultraOptionSetTemperatureControl.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
			this.ultraOptionSetTemperatureControl.ItemSpacingVertical = 10;
			this.ultraOptionSetTemperatureControl.Name = "ultraOptionSetTemperatureControl";
			this.ultraOptionSetTemperatureControl.TextIndentation = 10;
			// 
			// ultraLabelTemperatureUnit
			// 
			resources.ApplyResources(this.ultraLabelTemperatureUnit, "ultraLabelTemperatureUnit");
			this.ultraLabelTemperatureUnit.Name = "ultraLabelTemperatureUnit";
			// 
			// TemperatureControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraLabelTemperatureUnit);
			this.Controls.Add(this.ultraNumericEditorTemperature);
			this.Controls.Add(this.ultraOptionSetTemperatureControl);
			this.Name = "TemperatureControl";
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
