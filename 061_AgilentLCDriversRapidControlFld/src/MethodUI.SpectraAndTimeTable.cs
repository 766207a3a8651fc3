/*
 * Part of the MethodUI class that keeps the spectra section and the timetable editor in step with
 * the method business object. One method reads the spectra acquisition mode, preferring the
 * excitation settings over the emission settings. It then enables or disables the scan range,
 * step, threshold, fit-range and data-rate controls and recalculates the data rate. The other
 * method takes the list of timetable functions built from configuration and method and attaches an
 * editor control type to each entry. It drops spectra-related entries when FLD spectra are turned
 * off in the application customization settings, then hands the list to the timetable user
 * control.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;


namespace Agilent.LCDrivers.RapidControl.Fld
{
    public partial class MethodUI : LCMethodUIBase
    {
        #region private Methods
        /// <summary>
        /// Update the spectra scan range controls based on current scan and spectra settings
        /// </summary>
        private void UpdateSpectraAcquisitionControls()
        {
            // If neither spectra block is specified, the mode stays at the enum's zero value, and
            // the switch below acts only if that value matches one of its cases.
            SpectraAcquisitionModeEnum scanMode = 0;
            // Excitation settings win when both are specified; the emission mode is read only when
            // excitation spectra are absent.
            if (MethodBO.Method.MultiWavelengthSettings.ExcitationSpectraSpecified)
            {
                scanMode = MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode;
            }
            else if (MethodBO.Method.MultiWavelengthSettings.EmissionSpectraSpecified)
            {
                scanMode = MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode;
            }

            // There is no default case, so a mode outside the four listed leaves every control in
            // whatever enabled state it already had.
            switch (scanMode)
            {
                case (SpectraAcquisitionModeEnum.None):
                    // With no spectra acquisition, all sixteen range, step, fit-range, data-rate
                    // and threshold controls are disabled.
                    ultraLabelScanRange.Enabled = false;
                    ultraNumericEditorScanFrom.Enabled = false;
                    ultraLabelFromUnit.Enabled = false;
                    ultraLabelTo.Enabled = false;
                    ultraNumericEditorScanTo.Enabled = false;
                    ultraLabelScanRangeUnit.Enabled = false;
                    ultraLabelStep.Enabled = false;
                    ultraNumericEditorScanStep.Enabled = false;
                    ultraLabelStepUnit.Enabled = false;
                    ultraCheckEditorFitSpectralRange.Enabled = false;
                    ultraLabelDataRate.Enabled = false;
                    ultraLabelDataRateValue.Enabled = false;
                    ultraLabelDataRateUnit.Enabled = false;
                    ultraLabelThreshold.Enabled = false;
                    ultraNumericEditorThreshold.Enabled = false;
                    ultraLabelThresholdUnit.Enabled = false;
                    break;

                // Fixed mode enables range, step, fit-range and data-rate controls but keeps the
                // threshold controls disabled; threshold is enabled only in the modes that include
                // Peak.
                case (SpectraAcquisitionModeEnum.Fixed):
                    ultraLabelScanRange.Enabled = true;
                    ultraNumericEditorScanFrom.Enabled = true;
                    ultraLabelFromUnit.Enabled = true;
                    ultraLabelTo.Enabled = true;
                    ultraNumericEditorScanTo.Enabled = true;
                    ultraLabelScanRangeUnit.Enabled = true;
                    ultraLabelStep.Enabled = true;
                    ultraNumericEditorScanStep.Enabled = true;
                    ultraLabelStepUnit.Enabled = true;
                    ultraCheckEditorFitSpectralRange.Enabled = true;
                    ultraLabelDataRate.Enabled = true;
                    ultraLabelDataRateValue.Enabled = true;
                    ultraLabelDataRateUnit.Enabled = true;
                    ultraLabelThreshold.Enabled = false;
                    ultraNumericEditorThreshold.Enabled = false;
                    ultraLabelThresholdUnit.Enabled = false;

                    break;

                // Peak and FixedAndPeak enable the same complete set of controls, threshold
                // included; only the order of the assignments differs.
                case (SpectraAcquisitionModeEnum.Peak):
                    ultraLabelScanRange.Enabled = true;
                    ultraNumericEditorScanFrom.Enabled = true;
                    ultraLabelFromUnit.Enabled = true;
                    ultraLabelTo.Enabled = true;
                    ultraNumericEditorScanTo.Enabled = true;
                    ultraLabelScanRangeUnit.Enabled = true;
                    ultraLabelStep.Enabled = true;
                    ultraNumericEditorScanStep.Enabled = true;
                    ultraLabelStepUnit.Enabled = true;
                    ultraLabelThreshold.Enabled = true;
                    ultraNumericEditorThreshold.Enabled = true;
                    ultraLabelThresholdUnit.Enabled = true;
                    ultraCheckEditorFitSpectralRange.Enabled = true;
                    ultraLabelDataRate.Enabled = true;
                    ultraLabelDataRateValue.Enabled = true;
                    ultraLabelDataRateUnit.Enabled = true;

                    break;

                case (SpectraAcquisitionModeEnum.FixedAndPeak):
                    ultraLabelScanRange.Enabled = true;
                    ultraNumericEditorScanFrom.Enabled = true;
                    ultraLabelFromUnit.Enabled = true;
                    ultraLabelTo.Enabled = true;
                    ultraNumericEditorScanTo.Enabled = true;
                    ultraLabelScanRangeUnit.Enabled = true;
                    ultraLabelStep.Enabled = true;
                    ultraNumericEditorScanStep.Enabled = true;
                    ultraLabelStepUnit.Enabled = true;
                    ultraLabelThreshold.Enabled = true;
                    ultraNumericEditorThreshold.Enabled = true;
                    ultraLabelThresholdUnit.Enabled = true;
                    ultraCheckEditorFitSpectralRange.Enabled = true;
                    ultraLabelDataRate.Enabled = true;
                    ultraLabelDataRateValue.Enabled = true;
                    ultraLabelDataRateUnit.Enabled = true;
                    break;

            }
            // Runs after every branch, so the data-rate value is refreshed even when its controls
            // have just been disabled.
            CalculateDataRate();

        }

        /// <summary>
        /// Update the binding to the timetable
        /// </summary>
        private void UpdateTimeTableDataBinding()
        {
            // The candidate functions come from the configuration and the method; this method only
            // assigns editors to that list and prunes it.
            List<TimetableFunctionMapping> timetableFunctionMap =
                FldMethod.GetFunctionEnumStringList(ConfigBO.Config, MethodBO.Method);
            // The loop walks backwards because RemoveAt shifts later items down by one. For
            // example, in a list of three, removing index 1 moves the old index 2 into slot 1,
            // which a descending loop has already visited, so no entry is skipped.
            for (int i = timetableFunctionMap.Count - 1; i >= 0; i--)
            {
                TimetableFunctionMapping mapping = timetableFunctionMap[i];
                // Each branch picks the control type the timetable uses to edit entries of that
                // function; baseline changes always get the TTBaseline editor.
                if (mapping.FunctionType == typeof (ChangeBaseline))
                {
                    mapping.FunctionEditor = typeof (TTBaseline);
                }
                else if (mapping.FunctionType == typeof (ChangeEmissionSpectraMode))
                {
                    // When FLDSpectraEnabled is false, the mapping is removed rather than given no
                    // editor, so the function cannot be picked in the timetable at all. The same
                    // gate applies to both spectra-mode and both spectra-variables functions.
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTSpectraMode);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof (ChangeEmissionSpectraVariables))
                {
                    // Emission and excitation spectra variables share the TTScan editor; spectra
                    // mode functions share TTSpectraMode.
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTScan);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof (ChangeExcitationSpectraMode))
                {
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTSpectraMode);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof (ChangeExcitationSpectraVariables))
                {
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTScan);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof(ChangeMultiWavelengthSignalEmission))
                {
                    // Emission and excitation multi-wavelength signal changes use the same
                    // TTMultiSignal editor and are never gated by the spectra setting.
                    mapping.FunctionEditor = typeof (TTMultiSignal);
                }
                else if (mapping.FunctionType == typeof(ChangeMultiWavelengthSignalExcitation))
                {
                    mapping.FunctionEditor = typeof (TTMultiSignal);
                }
                else if (mapping.FunctionType == typeof (ChangePeakDetectorThreshold))
                {
                    // Peak detector threshold and peakwidth belong to spectra acquisition, so they
                    // follow the same FLDSpectraEnabled rule as the spectra functions.
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTThreshold);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof (ChangePeakwidthPeakDetector))
                {
                    if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                        mapping.FunctionEditor = typeof (TTPeakwidthPeakDetector);
                    else
                        timetableFunctionMap.RemoveAt(i);
                }
                else if (mapping.FunctionType == typeof (ChangePMTGain))
                {
                    // PMT gain, single-signal and external-contact functions are always kept,
                    // whatever the spectra setting.
                    mapping.FunctionEditor = typeof (TTPMT);
                }
                else if (mapping.FunctionType == typeof (ChangeSignalAEmission))
                {
                    // Signal A emission and excitation changes share the TTSignal editor.
                    mapping.FunctionEditor = typeof (TTSignal);
                }
                else if (mapping.FunctionType == typeof(ChangeSignalAExcitation))
                {
                    mapping.FunctionEditor = typeof (TTSignal);
                }
                else if (mapping.FunctionType == typeof (ChangeExternalContacts))
                {
                    mapping.FunctionEditor = typeof (TTExternalContacts);
                }
                else
                { mapping.FunctionEditor = null; }
            }

            // Only the pruned list reaches the control, with unmatched function types left in it
            // with a null editor.
            this.timeTableUserCtrl1.SetFunctionList(timetableFunctionMap);
        }
        #endregion

    }
}
