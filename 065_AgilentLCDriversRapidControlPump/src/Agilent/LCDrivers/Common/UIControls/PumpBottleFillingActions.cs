/*
 * A Windows Forms user control that lays out a label, a numeric editor and two check boxes in one
 * group box, with their text, size and position applied from the resource file. The numeric editor
 * is enabled or disabled to match the not-ready-limit check box.
 */
namespace Agilent.LCDrivers.Common.UIControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    public class PumpBottleFillingActions : CommonBaseControl
    {
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelNotReadyLimit;
        private TallalorNumericEditor ultraNumericEditorNotReadyLimit;
        private UltraCheckEditor ultraCheckEditorPumpOffBelowLimit;
        private UltraCheckEditor ultraCheckEditorNotReadyLimit;
        private BindingSource bindingSourceBottleFillingActions;
        private ErrorProvider errorProvider;

        public PumpBottleFillingActions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hooked up in InitializeComponent and runs only when the checked state changes, so the
        /// editor's starting Enabled value is not set by this method.
        /// </summary>
        private void ultraCheckEditorNotReadyLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ultraCheckEditorNotReadyLimit.Checked)
            {
                this.ultraNumericEditorNotReadyLimit.Enabled = true;
            }
            else
            {
                this.ultraNumericEditorNotReadyLimit.Enabled = false;
            }
        }

        /// <summary>
        /// The components container owns the binding source and error provider, which were created
        /// with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout come before the resources are applied, and the matching
        /// EndInit and ResumeLayout calls come last, so layout runs once rather than after each
        /// property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PumpBottleFillingActions));
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelNotReadyLimit = new UltraLabel();
            this.ultraNumericEditorNotReadyLimit = new TallalorNumericEditor();
            this.ultraCheckEditorPumpOffBelowLimit = new UltraCheckEditor();
            this.ultraCheckEditorNotReadyLimit = new UltraCheckEditor();
            this.bindingSourceBottleFillingActions = new BindingSource(this.components);
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.ultraNumericEditorNotReadyLimit).BeginInit();
            ((ISupportInitialize)this.bindingSourceBottleFillingActions).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.Controls.Add(this.ultraLabelNotReadyLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorNotReadyLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorPumpOffBelowLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorNotReadyLimit);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            //
            // ultraLabelNotReadyLimit
            //
            resources.ApplyResources(this.ultraLabelNotReadyLimit, "ultraLabelNotReadyLimit");
            this.ultraLabelNotReadyLimit.Name = "ultraLabelNotReadyLimit";
            //
            // ultraNumericEditorNotReadyLimit
            //
            resources.ApplyResources(this.ultraNumericEditorNotReadyLimit, "ultraNumericEditorNotReadyLimit");
            this.ultraNumericEditorNotReadyLimit.MaskInput = "n";
            this.ultraNumericEditorNotReadyLimit.Name = "ultraNumericEditorNotReadyLimit";
            this.ultraNumericEditorNotReadyLimit.PromptChar = ' ';
            //
            // ultraCheckEditorPumpOffBelowLimit
            //
            resources.ApplyResources(this.ultraCheckEditorPumpOffBelowLimit, "ultraCheckEditorPumpOffBelowLimit");
            this.ultraCheckEditorPumpOffBelowLimit.Name = "ultraCheckEditorPumpOffBelowLimit";
            //
            // ultraCheckEditorNotReadyLimit
            //
            resources.ApplyResources(this.ultraCheckEditorNotReadyLimit, "ultraCheckEditorNotReadyLimit");
            this.ultraCheckEditorNotReadyLimit.Name = "ultraCheckEditorNotReadyLimit";
            this.ultraCheckEditorNotReadyLimit.CheckedChanged += new EventHandler(this.ultraCheckEditorNotReadyLimit_CheckedChanged);
            //
            // errorProvider
            //
            this.errorProvider.ContainerControl = this;
            //
            // PumpBottleFillingActions
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new Size(400, 90);
            this.Name = "PumpBottleFillingActions";
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.ultraNumericEditorNotReadyLimit).EndInit();
            ((ISupportInitialize)this.bindingSourceBottleFillingActions).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
