#pragma warning disable 1591
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class AutomaticTurnOn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (AutomaticTurnOn));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCalendarCombo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraCheckEditorTurnOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox).BeginInit();
            this.ultraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraCalendarCombo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox
            // 
            this.ultraGroupBox.Controls.Add(this.ultraCalendarCombo);
            this.ultraGroupBox.Controls.Add(this.ultraCheckEditorTurnOn);
            resources.ApplyResources(this.ultraGroupBox, "ultraGroupBox");
            this.ultraGroupBox.Name = "ultraGroupBox";
            // 
            // ultraCalendarCombo
            // 
            this.ultraCalendarCombo.AllowNull = false;
            resources.ApplyResources(this.ultraCalendarCombo, "ultraCalendarCombo");
            this.ultraCalendarCombo.DateButtons.Add(dateButton1);
            this.ultraCalendarCombo.Format = "dddd, MMMM dd, yyyy   HH:mm:ss";
            this.ultraCalendarCombo.Name = "ultraCalendarCombo";
            this.ultraCalendarCombo.NonAutoSizeHeight = 21;
            this.ultraCalendarCombo.NullDateLabel = "(invalid date)";
            this.ultraCalendarCombo.SpinButtonsVisible = true;
            this.ultraCalendarCombo.WeekNumbersVisible = true;
            // 
            // ultraCheckEditorTurnOn
            // 
            resources.ApplyResources(this.ultraCheckEditorTurnOn, "ultraCheckEditorTurnOn");
            this.ultraCheckEditorTurnOn.Name = "ultraCheckEditorTurnOn";
            // 
            // AutomaticTurnOn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 62);
            this.Name = "AutomaticTurnOn";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).EndInit();
            this.ultraGroupBox.ResumeLayout(false);
            this.ultraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalendarCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTurnOn;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraCalendarCombo;
        private System.Windows.Forms.BindingSource m_bindingSourceAutomaticTurnOn;
    }
}
#pragma warning restore 1591
