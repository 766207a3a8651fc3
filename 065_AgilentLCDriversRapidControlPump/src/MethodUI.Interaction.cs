/*
 * Supplies the interactive behaviour of the pump method editor. A checkbox switches between two
 * timetable controls, and the new timetable control's own validation errors are appended to the
 * base validation result. A solvent blending CSV can be imported into the current method, and the
 * flow editor can be focused from any thread. The general settings panel's minimum scroll height
 * is the sum of the heights of the controls the device configuration would show, each with its
 * vertical margins.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Resources;

using System.Drawing;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	/// <summary>
	/// this class implements the base Method UI class for the Pump driver. 
	/// </summary>
	
	public partial class MethodUI : LCMethodUIBase, IDefaultFocusControl
	{
        #region Private Methods
        /// <summary>
        /// Event handler for ultraCheckEditorTTView_CheckedChanged used to show and 
        /// hide new timetable or old timetable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraCheckEditorTTView_CheckedChanged(object sender, EventArgs e)
        {
            // The Visible test means the new timetable control is resumed and shown only when it
            // is currently hidden, so a repeated unchecked event changes nothing.
            if (!ultraCheckEditorTTView.Checked && !pumpTimeTableUserCtrl.Visible)
            {
                // The control is resumed before it is made visible, the mirror of the suspend step
                // used when leaving this view.
                pumpTimeTableUserCtrl.ResumePumpTimeTableControl();
                timeTableUserCtrl1.Visible = false;
                pumpTimeTableUserCtrl.Visible = true;
                CustomLogger.AddDebugLog("PumpTimeTable: Showing new TimeTable", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.LowPriority);
            }
            else if (ultraCheckEditorTTView.Checked && pumpTimeTableUserCtrl.Visible)
            {
                // When the new control refuses the switch, the checkbox is forced back to
                // unchecked. That raises this handler again, and with Checked false and the new
                // control still visible, neither branch runs, so the views stay as they were.
                if (pumpTimeTableUserCtrl.CanSwitchView)
                {
                    // The new control is suspended before it is hidden, so it stays inactive while
                    // the old timetable is shown.
                    pumpTimeTableUserCtrl.SuspendPumpTimeTableControl();
                    timeTableUserCtrl1.Visible = true;
                    pumpTimeTableUserCtrl.Visible = false;
                    CustomLogger.AddDebugLog("PumpTimeTable: Showing old TimeTable", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.LowPriority);
                }
                else
                {
                    ultraCheckEditorTTView.Checked = false;
                }
            }
        }

        /// <summary>
        /// The base error list is extended in place with the timetable control's errors, so one
        /// list holds both sets.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> validationErrors = base.OnPerformBusinessValidation();

            validationErrors.AddRange(pumpTimeTableUserCtrl.PerformBusinessValidation());

            return validationErrors;
        }


        /// <summary>
        /// Event handler for Click event of ultraButtonImportSolventBlending
        /// This will create and import a new SolventBlendingCurve from given CSV file and inserts it into
        /// the methodbo
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="e">not used</param>
        private void ultraButtonImportSolventBlending_Click(object sender, EventArgs e)
        {
            // The import goes ahead only when the dialog returns OK and gives a non-empty file
            // name. Cancelling the dialog does nothing.
            if (openFileDialogImportSolventBlending.ShowDialog() == DialogResult.OK
                && string.IsNullOrEmpty(openFileDialogImportSolventBlending.FileName) == false)

            {
                SolventBlendingImportBO solventBlendingImportBO = new SolventBlendingImportBO();
                try
                {
                    // A failure while reading or parsing the file lands in the catch block and
                    // shows the generic import error. A file that parses but is rejected by the
                    // method shows the method's own error text instead.
                    solventBlendingImportBO.Import(openFileDialogImportSolventBlending.FileName);
                    string errorString = String.Empty;
                    // ImportSolventBlending reports rejection by returning false and passing the
                    // reason back through errorString.
                    if (MethodBO.Method.ImportSolventBlending(solventBlendingImportBO, out errorString) == false)
	                {
		                MessageBox.Show(errorString, DriverResources.String_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
	                }
                }
                catch (Exception )
                {
                    MessageBox.Show(DriverResources.String_Error_SolventBlendingImport, DriverResources.String_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region IDefaultFocusControl Members
        /// <summary>
        /// implement setting focus to default control
        /// for GUI interaction like timetable entry
        /// </summary>
        public void SetFocusToDefaultControl()
        {
            //marshall thread call
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run this method again,
                // and that second call takes the else branch.
                this.Invoke(new FocusDelegate(SetFocusToDefaultControl));
            }
            else
            {
                //by default set focus to flow
                ultraNumericEditorFlow.Focus();
                // The mask is reapplied from the method on every focus request, so the editor uses
                // the current method's flow format before its text is selected.
                ultraNumericEditorFlow.MaskInput = MethodBO.Method.Flow_InputMask;
                ultraNumericEditorFlow.SelectAll();
            }
        }

        /// <summary>
        /// This delegate has the same parameterless signature as SetFocusToDefaultControl, so that
        /// method can be marshalled through Invoke.
        /// </summary>
        private delegate void FocusDelegate();

        #endregion

        #region AutoScroll

        /// <summary>
        /// Returns the running total plus the control's height and its top and bottom margins, or
        /// the total unchanged for a null control. For example, a total of 100 with a control 40
        /// high and margins of 3 and 3 gives 146.
        /// </summary>
        private int CalculateRequiredHight(Control control, int height)
        {
            if (control != null)
            {
                height = height + control.Height + control.Margin.Top + control.Margin.Bottom;
            }
            return height;
        }

        private void CalculateGeneralSettingsAutoScrollMinSize()
        {
            // The flow group box starts the total.
            int height = CalculateRequiredHight(this.ultraGroupBoxFlow, 0);

            // Exactly one solvent control is counted, picked in this order: flow sensor solvent
            // calibration support first, then an installed solvent selection valve, then the
            // channel count.
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
            {
                height = CalculateRequiredHight(this.pumpSolventsSSVWithFSSC, height);
            }
            else if (this.ConfigBO.Config.IsSolventSelectionValveInstalled)
            {
                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Simple)
                {
                    // With no method loaded, the control without solvent types is counted.
                    if (null != MethodBO.Method && MethodBO.Method.UseSolventTypes)
                    {
                        height = CalculateRequiredHight(this.solventsPumpSSVType, height);
                    }
                    else
                    {
                        height = CalculateRequiredHight(this.solventsPumpSSV, height);
                    }

                }
                else if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended)
                {
                    if (null != MethodBO.Method && MethodBO.Method.UseSolventTypes)
                    {
                        height = CalculateRequiredHight(this.solventsSSVExtendedType, height);
                    }
                    else
                    {
                        height = CalculateRequiredHight(this.solventsPumpSSV, height);
                    }
                }
                else
                {
                    height = CalculateRequiredHight(this.solventsPumpSSV, height);
                }
            }
            else
            {
                // Only channel counts 1, 2 and 4 add a solvent control. Any other count adds no
                // height for solvents.
                switch (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
                {
                    case 1:
                        height = CalculateRequiredHight(this.solventsPump1, height);
                        break;
                    case 2:
                        if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Simple)
                        {
                            if (null != MethodBO.Method && MethodBO.Method.UseSolventTypes)
                            {
                                height = CalculateRequiredHight(this.solventsPump2Type, height);
                            }
                            else
                            {
                                height = CalculateRequiredHight(this.solventsPump2, height);
                            }
                        }
                        else if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended)
                        {
                            if (null != MethodBO.Method && MethodBO.Method.UseSolventTypes)
                            {
                                height = CalculateRequiredHight(this.solvents2ExtendedType, height);
                            }
                            else
                            {
                                height = CalculateRequiredHight(this.solventsPump2, height);
                            }
                        }
                        else
                        {
                            height = CalculateRequiredHight(this.solventsPump2, height);
                        }
                        break;
                    case 4:
                        // The quick mix control is counted only when the solvent type support is
                        // ExtendedWithQuickMix and the quick mix flag is also set. Otherwise the
                        // four-channel solvent control is used.
                        if ((ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithQuickMix)
                            && ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
                        {
                            height = CalculateRequiredHight(this.pumpQuickMix1, height);
                        }
                        else
                        {
                            height = CalculateRequiredHight(this.solventsPump4, height);
                        }
                        break;
                    default:
                        break;
                }
            }

            // The pressure limits group and the stop time control are counted in every
            // configuration.
            height = CalculateRequiredHight(this.ultraGroupBoxPressureLimits, height);
            height = CalculateRequiredHight(this.stopTime4PumpsInjectorsUserCtrl1, height);
                
            // The import button adds height only on devices that support solvent blending import.
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSolventBlendingImportSupported)
            {
                height = CalculateRequiredHight(this.ultraButtonImportSolventBlending, height);
            }

            // The width comes from the table layout's minimum width and the height from the summed
            // total. The panel shows scrollbars once its client area is smaller than this size.
            panelGeneralSettings.AutoScrollMinSize = new Size(tableLayoutPanelGeneralSettings.MinimumSize.Width, height);
        }

        #endregion
    }
}
