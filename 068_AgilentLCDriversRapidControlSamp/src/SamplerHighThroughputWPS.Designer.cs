using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using UIControl = Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    partial class SamplerHighThroughputWPS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerHighThroughputWPS));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorInjectionAfter = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetOverlappedMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraCheckEditorOverlappedInj = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorAutoDelay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetOverlappedMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorInjectionAfter);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetOverlappedMode);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorOverlappedInj);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorAutoDelay);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.MinimumSize = new System.Drawing.Size(200, 140);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraNumericEditorInjectionAfter
            // 
            resources.ApplyResources(this.ultraNumericEditorInjectionAfter, "ultraNumericEditorInjectionAfter");
            this.ultraNumericEditorInjectionAfter.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorInjectionAfter.Increment = 0;
            this.ultraNumericEditorInjectionAfter.MaskInput = "{double:4.2}";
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
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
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
            // ultraCheckEditorAutoDelay
            // 
            resources.ApplyResources(this.ultraCheckEditorAutoDelay, "ultraCheckEditorAutoDelay");
            this.ultraCheckEditorAutoDelay.Name = "ultraCheckEditorAutoDelay";
            // 
            // SamplerHighThroughputWPS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(200, 140);
            this.Name = "SamplerHighThroughputWPS";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetOverlappedMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private UltraGroupBox ultraGroupBox1;
        private UltraOptionSet ultraOptionSetOverlappedMode;
        private UltraCheckEditor ultraCheckEditorOverlappedInj;
        private UltraCheckEditor ultraCheckEditorAutoDelay;
        private UltraLabel ultraLabel2;
        private TallalorNumericEditor ultraNumericEditorInjectionAfter;
    }
}
