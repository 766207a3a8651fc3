/*
 * Panel for the lamp intensity diagnostic test. Construction and disposal follow the same designer
 * pattern as the holmium test panel. Pressing OK sends a lamp intensity command, built from the
 * current DAD config, as a direct control call. The prerequisite text shown to the user is chosen
 * by the configured module type.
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
    public class DiagnosticUILampIntensityTest : DiagnosticUIBase
    {
        private System.ComponentModel.IContainer components;
        public DiagnosticUILampIntensityTest() : base()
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
            // The base OK handling runs first. A new command is then built from ConfigBO.Config,
            // which must be a DadConfig or the cast throws.
            DirectControl(new Agilent.LCDrivers.LCBaseBO.CommonCommand_DiagnosticLampIntensity((DadConfig)this.ConfigBO.Config));
        }

        protected override void PresetDiagnosticSpecificText()
        {
            HeaderOfTestText = DriverResources.String_Item_DescriptionHeaderIntentsityTest;
            DescriptionText = DriverResources.String_Item_DiagnosticsDescriptionIntensityTest;
            // modifi Prerequisits Text depends on config
            switch (ConfigBO.Config.ModuleType)
            {
                case ("G1315A"):
                case ("G1315B"):
                case ("G1315C"):
                case ("G1315D"):
                case ("G1365A"):
                case ("G1365B"):
                case ("G1365C"):
                case ("G1365D"):
                case ("G7151A"):
                    PrerequisitsText = DriverResources.String_Item_DiagnosticsPrerequisitsIntensityTestNoCell;
                    break;
                case ("G4212A"):
                case ("G4212B"):
                    PrerequisitsText = DriverResources.String_Item_DiagnosticsPrerequisitsIntensityTestWithCell ;
                    break;
            }
            DescriptionText = DriverResources.String_Item_DiagnosticsDescriptionIntensityTest;
        }

        #region Component Designer generated code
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
