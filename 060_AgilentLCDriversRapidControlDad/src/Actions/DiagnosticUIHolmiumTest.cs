/*
 * Panel for the holmium diagnostic test. The constructor builds the designer layout and then
 * presets the help file and topic. PresetDiagnosticSpecificText fills the header, description and
 * prerequisite texts from driver resources. Pressing OK runs the base OK handling and then sends a
 * holmium test command, built from the current DAD config, as a direct control call.
 */
using System.ComponentModel;
using System.Windows.Forms;


using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Dad.Resources;
using Agilent.LCDrivers.Dad.BusinessObjects;


namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class DiagnosticUIHolmiumTest : DiagnosticUIBase
    {
        private System.ComponentModel.IContainer components;
        public DiagnosticUIHolmiumTest() : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // This runs after InitializeComponent, so the designer layout is already in place when
            // the help file and topic are preset.
            this.InitializeControlsAndPresetHelpFile("RC1200DadMwdEnu.chm", "LC_DADMWD_Control.htm");
        }
        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // A new command object is built on each OK click. ConfigBO.Config must be a DadConfig,
            // or the cast throws InvalidCastException.
            DirectControl(new Agilent.LCDrivers.LCBaseBO.CommonCommand_DiagnosticHolmiumTest((DadConfig)this.ConfigBO.Config));
        }

        protected override void PresetDiagnosticSpecificText()
        {
            HeaderOfTestText = DriverResources.String_Item_DescriptionHeaderHolmiumTest;
            DescriptionText = DriverResources.String_Item_DiagnosticsDescriptionHolmiumTest;
            PrerequisitsText = DriverResources.String_Item_DiagnosticsPrerequisitsHolmiumTest;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, so the designer components are released
            // only through an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticUILampIntensityTest));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosticUILampIntensityTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DiagnosticUILampIntensityTest";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
