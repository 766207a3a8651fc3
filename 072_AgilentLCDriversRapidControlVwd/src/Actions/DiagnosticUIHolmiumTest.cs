/*
 * Dialog for the holmium diagnostic test. The constructor applies the designer layout and then
 * presets a help file and topic. The base class pulls the header, description and prerequisite
 * texts through PresetDiagnosticSpecificText. Pressing OK sends a holmium test command, built from
 * the current configuration, straight to the module.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{    
    /// <summary>
    /// Summary description for DiagnosticUIHolmiumTest.
    /// </summary>
    public class DiagnosticUIHolmiumTest : DiagnosticUIBase
    {
        private System.ComponentModel.IContainer components;
        #region Windows Form Designer generated code

        public DiagnosticUIHolmiumTest()
        {
            InitializeComponent();

            // Presets the help file and topic, called after InitializeComponent so the designer
            // layout is already applied.
            InitializeControlsAndPresetHelpFile("RC1200VwdEnu.chm", "LC_Vwd_Control.htm");
        }

        protected override void OnOkClicked()
        {
            // The base OK handling runs first, and only then is the command sent; the config is
            // passed with an "as" cast to LCConfigBaseType, so a config of another type reaches
            // the command as null.
            base.OnOkClicked();

            DirectControl(new Agilent.LCDrivers.LCBaseBO.CommonCommand_DiagnosticHolmiumTest(ConfigBO.Config as LCConfigBaseType));
        }

        protected override void PresetDiagnosticSpecificText()
        {
            this.HeaderOfTestText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DescriptionHeaderHolmiumTest;
            this.DescriptionText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DiagnosticsDescriptionHolmiumTest;
            this.PrerequisitsText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DiagnosticsPrerequisitsHolmiumTest;
        }   

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose; when disposing is false this is
            // skipped and only the base is called.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form Designer generierter Code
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
            // DiagnosticUIHolmiumTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DiagnosticUILampIntensityTest";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }    
}
