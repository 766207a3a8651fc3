/*
 * Dialog for the lamp intensity diagnostic test, built on the same base as the other diagnostic
 * dialogs. The constructor only applies the designer layout, and the base fetches the header,
 * description and prerequisite texts through PresetDiagnosticSpecificText. Pressing OK sends a
 * lamp intensity test command, built from the current configuration, straight to the module.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;

using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{    
    /// <summary>
    /// Summary description for DiagnosticUILampIntensityTest.
    /// </summary>
    public partial class DiagnosticUILampIntensityTest : DiagnosticUIBase
    {
        private System.ComponentModel.IContainer components;
        #region Windows Form Designer generated code

        public DiagnosticUILampIntensityTest()
        {
            // No help file is preset here; only the designer layout is applied.
            InitializeComponent();
        }

        protected override void OnOkClicked()
        {
            // Base OK handling runs before the command is sent; the config is passed via an "as"
            // cast, so a config of another type reaches the command as null.
            base.OnOkClicked();

            DirectControl(new Agilent.LCDrivers.LCBaseBO.CommonCommand_DiagnosticLampIntensityTest(ConfigBO.Config as LCConfigBaseType));
        }

        protected override void PresetDiagnosticSpecificText()
        {
            this.HeaderOfTestText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DescriptionHeaderUVLampIntensityTest;
            // The description text is taken from the lamp adjustment resource entry, not from an
            // intensity-test entry.
            this.DescriptionText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DiagnosticsDescriptionAdjustLamp;
            this.PrerequisitsText = Agilent.LCDrivers.RapidControl.Vwd.Resources.DriverResources.String_Item_DiagnosticsPrerequisitsUVLampIntensityTest;
        }   

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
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
            // DiagnosticUILampIntensityTest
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
