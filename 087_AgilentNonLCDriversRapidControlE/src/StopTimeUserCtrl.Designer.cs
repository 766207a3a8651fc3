using System;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class StopTimeUserCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopTimeUserCtrl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorStoptime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelStoptimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetStopTimeMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStoptime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetStopTimeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorStoptime);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelStoptimeUnit);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetStopTimeMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraNumericEditorStoptime
            // 
            resources.ApplyResources(this.ultraNumericEditorStoptime, "ultraNumericEditorStoptime");
            this.ultraNumericEditorStoptime.MaskInput = "{double:5.2}";
            this.ultraNumericEditorStoptime.Name = "ultraNumericEditorStoptime";
            this.ultraNumericEditorStoptime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorStoptime.PromptChar = ' ';
            this.ultraNumericEditorStoptime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelStoptimeUnit
            // 
            resources.ApplyResources(this.ultraLabelStoptimeUnit, "ultraLabelStoptimeUnit");
            this.ultraLabelStoptimeUnit.Name = "ultraLabelStoptimeUnit";
            // 
            // ultraOptionSetStopTimeMode
            // 
            resources.ApplyResources(this.ultraOptionSetStopTimeMode, "ultraOptionSetStopTimeMode");
            this.ultraOptionSetStopTimeMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetStopTimeMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetStopTimeMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetStopTimeMode.ItemSpacingVertical = 11;
            this.ultraOptionSetStopTimeMode.Name = "ultraOptionSetStopTimeMode";
            this.ultraOptionSetStopTimeMode.TextIndentation = 10;
            // 
            // StopTimeUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new System.Drawing.Size(200, 105);
            this.Name = "StopTimeUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            this.ultraGroupBoxStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStoptime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetStopTimeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStopTime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetStopTimeMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStoptimeUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorStoptime;

    }
}
