namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
  partial class PostTimeUserCtrl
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostTimeUserCtrl));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.ultraGroupBoxPostTime = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelPosttimeUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorPosttime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraOptionSetPostTimeMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPostTime)).BeginInit();
			this.ultraGroupBoxPostTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPosttime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPostTimeMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxPostTime
			// 
			this.ultraGroupBoxPostTime.Controls.Add(this.ultraLabelPosttimeUnit);
			this.ultraGroupBoxPostTime.Controls.Add(this.ultraNumericEditorPosttime);
			this.ultraGroupBoxPostTime.Controls.Add(this.ultraOptionSetPostTimeMode);
			resources.ApplyResources(this.ultraGroupBoxPostTime, "ultraGroupBoxPostTime");
			this.ultraGroupBoxPostTime.Name = "ultraGroupBoxPostTime";
			// 
			// ultraLabelPosttimeUnit
			// 
			resources.ApplyResources(this.ultraLabelPosttimeUnit, "ultraLabelPosttimeUnit");
			this.ultraLabelPosttimeUnit.Name = "ultraLabelPosttimeUnit";
			// 
			// ultraNumericEditorPosttime
			// 
			resources.ApplyResources(this.ultraNumericEditorPosttime, "ultraNumericEditorPosttime");
			this.ultraNumericEditorPosttime.MaskInput = "{double:5.2}";
			this.ultraNumericEditorPosttime.Name = "ultraNumericEditorPosttime";
			this.ultraNumericEditorPosttime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorPosttime.PromptChar = ' ';
			this.ultraNumericEditorPosttime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraOptionSetPostTimeMode
			// 
			resources.ApplyResources(this.ultraOptionSetPostTimeMode, "ultraOptionSetPostTimeMode");
			this.ultraOptionSetPostTimeMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraOptionSetPostTimeMode.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = "";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem2.DataValue = "";
			this.ultraOptionSetPostTimeMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.ultraOptionSetPostTimeMode.ItemSpacingVertical = 11;
			this.ultraOptionSetPostTimeMode.Name = "ultraOptionSetPostTimeMode";
			this.ultraOptionSetPostTimeMode.TextIndentation = 10;
			// 
			// PostTimeUserCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxPostTime);
			this.MinimumSize = new System.Drawing.Size(200, 105);
			this.Name = "PostTimeUserCtrl";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPostTime)).EndInit();
			this.ultraGroupBoxPostTime.ResumeLayout(false);
			this.ultraGroupBoxPostTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPosttime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPostTimeMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPostTime;
    private Infragistics.Win.Misc.UltraLabel ultraLabelPosttimeUnit;
    private LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPosttime;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPostTimeMode;
  }
}
