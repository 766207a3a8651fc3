/*
 * A dialog for a lamp intensity diagnostic test. The constructor builds the form and presets its
 * help file and topic. The base class pulls the header, description and prerequisite texts through
 * PresetDiagnosticSpecificText, which fills them from driver resources. On OK, the base handling
 * runs first, then a lamp-intensity command built from the current configuration is sent with
 * DirectControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Vwd.Resources;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    public class DiagnosticUILampIntensityTest : RCDriverBase.Actions.DiagnosticUIBase
    {
        private IContainer components;

        #region constructors

        public DiagnosticUILampIntensityTest()
        {
            InitializeComponent();
            InitializeControlsAndPresetHelpFile("RC1200VwdEnu.chm", "LC_Vwd_Control.htm");
        }


        #endregion

        #region OnOkClicked

        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // The cast requires ConfigBO.Config to be a VwdConfig; any other configuration type
            // throws InvalidCastException before the command is sent.
            DirectControl(new CommonCommand_DiagnosticLampIntensity((VwdConfig)ConfigBO.Config));
        }

        #endregion

        #region preset text

        protected override void PresetDiagnosticSpecificText()
        {
            HeaderOfTestText = DriverResources.String_Item_DescriptionHeaderIntentsityTest;
            DescriptionText = DriverResources.String_Item_DiagnosticsDescriptionIntensityTest;
            PrerequisitsText = DriverResources.String_Item_DiagnosticsPrerequisitsIntensityTest;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagnosticUILampIntensityTest));
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "DiagnosticUILampIntensityTest";
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
