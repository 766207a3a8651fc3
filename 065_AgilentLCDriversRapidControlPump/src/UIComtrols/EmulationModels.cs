/*
 * A Windows Forms pump control that shows the emulation method derived from the current pump
 * method. It first validates the method, then generates the emulation method and checks that the
 * result can run. If every check passes, it shows the result read-only in a dialog, together with
 * the pump configuration with emulation turned off. Any failure instead asks the control to report
 * its validation results. Disposing the control releases the designer component container before
 * the base control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class EmulationModels : EmulationModelsBase
    {
        private System.ComponentModel.IContainer components;

        public EmulationModels()
        {
            InitializeComponent();
        }

        protected override void OnShowResultingMethod()
        {
            base.OnShowResultingMethod();

            // Emulation is switched off on the clone returned here, not on the configuration held
            // by Data.Root, so the viewer shows the non-emulated configuration.
            PumpConfig config = (PumpConfig)( ( PumpMethod )Data.Root ).Configuration.CreateTemporaryClone();
            config.IsEmulationModeEnabled = false;

            List<Agilent.DriverBase.DriverBaseBO.BOValidationError> validationErrors = Data.Root.Validate();
            LCMethodBaseType resultMethod;
            string warnings;
            // Because of short-circuit evaluation, the emulation method is only generated when the
            // root method has no validation errors.
            if (validationErrors.Count == 0 && Data.GenerateEmulationMethod(out resultMethod, out warnings))
            {
                // Check if the emulated method can run in runtime
                EmulationModeTypeBase.ValidateEmulatedMethod((PumpMethod)Data.Root, resultMethod, (EmulationModeTypeBase)((PumpMethod)Data.Root).EmulationMode, validationErrors);

                // ValidateEmulatedMethod adds its findings to the same list, so any entry here
                // means the emulated method failed the runtime check. A null result also leads to
                // the notification branch.
                if (validationErrors.Count == 0 && resultMethod != null)
                {
                    EmulationMethodViewer viewer = new EmulationMethodViewer();
                    // The viewer gets serialized settings and is locked to read-only before it
                    // opens as a modal dialog.
                    viewer.SetConfigSettings(config.Serialize());
                    viewer.SetMethodSettings(resultMethod.Serialize());
                    viewer.SetReadOnlyMode(true);
                    viewer.ShowDialog();
                }
                else
                {
                    ((IValidationResultClient)this).NotifyValidationResults();
                }
            }
            else
            {
                ((IValidationResultClient)this).NotifyValidationResults();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container may be null, so it is only disposed when it exists.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmulationModels));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
