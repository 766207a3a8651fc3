using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using UIControl = Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    partial class SamplerHighThroughputDL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerHighThroughputDL));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBoxHighThroughput = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorInjectionAfter = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorOverlappedInj = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHighThroughput)).BeginInit();
            this.ultraGroupBoxHighThroughput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOverlappedInj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxHighThroughput
            // 
            this.ultraGroupBoxHighThroughput.Controls.Add(this.ultraNumericEditorInjectionAfter);
            this.ultraGroupBoxHighThroughput.Controls.Add(this.ultraLabelUnit);
            this.ultraGroupBoxHighThroughput.Controls.Add(this.ultraCheckEditorOverlappedInj);
            resources.ApplyResources(this.ultraGroupBoxHighThroughput, "ultraGroupBoxHighThroughput");
            this.ultraGroupBoxHighThroughput.MinimumSize = new System.Drawing.Size(240, 95);
            this.ultraGroupBoxHighThroughput.Name = "ultraGroupBoxHighThroughput";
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
            // ultraLabelUnit
            // 
            resources.ApplyResources(this.ultraLabelUnit, "ultraLabelUnit");
            this.ultraLabelUnit.Name = "ultraLabelUnit";
            // 
            // ultraCheckEditorOverlappedInj
            // 
            resources.ApplyResources(this.ultraCheckEditorOverlappedInj, "ultraCheckEditorOverlappedInj");
            this.ultraCheckEditorOverlappedInj.Name = "ultraCheckEditorOverlappedInj";
            // 
            // SamplerHighThroughputDL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxHighThroughput);
            this.Name = "SamplerHighThroughputDL";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHighThroughput)).EndInit();
            this.ultraGroupBoxHighThroughput.ResumeLayout(false);
            this.ultraGroupBoxHighThroughput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorInjectionAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOverlappedInj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxHighThroughput;
        private TallalorNumericEditor ultraNumericEditorInjectionAfter;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUnit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorOverlappedInj;


    }
}
