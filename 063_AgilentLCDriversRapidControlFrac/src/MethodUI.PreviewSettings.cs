/*
 * Handles the fraction-preview settings of the method editor. A group of check editors works as
 * mutually exclusive options; the chosen option sets m_previewMode and decides which of the two
 * mouse cursor objects is active and in which mode. A default option takes over whenever no other
 * option is left checked. Providing an interface access provider that also supplies traces shows
 * the preview panel, and changes to peak duration or the time-based fraction settings redraw the
 * preview through UpdateFractionPreview.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Defines a User Interface object for creating and editing methods for the driver.
    /// </summary>
    public partial class MethodUI : RCDriverBase.LCMethodUIBase, Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessConsumer
    {
        /// <summary>
        /// Determine which mode is used for the cursor.
        /// </summary>
        private void ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Each block runs only when its editor raised the event and is now checked, so
            // unchecking an option does nothing here apart from the checks at the end.
            if ((sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor) == ultraCheckEditorDownSlope &&
                (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
            {
                // The slope modes use the vertical cursor and switch off the horizontal one: down
                // slope passes false to SetMode, and up slope passes true.
                m_previewMode = PreviewMode.DownSlope;
                m_horizontalMouseCursorObject.IsActive = false;
                m_verticalMouseCursorObject.SetMode(false);
                m_verticalMouseCursorObject.IsActive = true;

                // Clearing the other four options keeps exactly one option checked.
                ultraCheckEditorUpperThreshold.Checked = false;
                ultraCheckEditorThreshold.Checked = false;
                ultraCheckEditorUpSlope.Checked = false;
                ultraCheckEditorDefault.Checked = false;
            }

            if ((sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor) == ultraCheckEditorUpSlope &&
                (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
            {
                m_previewMode = PreviewMode.UpSlope;
                m_horizontalMouseCursorObject.IsActive = false;
                m_verticalMouseCursorObject.SetMode(true);
                m_verticalMouseCursorObject.IsActive = true;

                ultraCheckEditorUpperThreshold.Checked = false;
                ultraCheckEditorThreshold.Checked = false;
                ultraCheckEditorDefault.Checked = false;
                ultraCheckEditorDownSlope.Checked = false;
            }

            if ((sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor) == ultraCheckEditorThreshold &&
                (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
            {
                // The threshold modes use the horizontal cursor instead: threshold passes false to
                // SetMode, and upper threshold passes true.
                m_previewMode = PreviewMode.Threshold;
                m_horizontalMouseCursorObject.SetMode(false);
                m_horizontalMouseCursorObject.IsActive = true;
                m_verticalMouseCursorObject.IsActive = false;

                ultraCheckEditorUpperThreshold.Checked = false;
                ultraCheckEditorDefault.Checked = false;
                ultraCheckEditorUpSlope.Checked = false;
                ultraCheckEditorDownSlope.Checked = false;
            }

            if ((sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor) == ultraCheckEditorUpperThreshold &&
                (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
            {
                m_previewMode = PreviewMode.UpperThreshold;
                m_horizontalMouseCursorObject.SetMode(true);
                m_horizontalMouseCursorObject.IsActive = true;
                m_verticalMouseCursorObject.IsActive = false;

                ultraCheckEditorDefault.Checked = false;
                ultraCheckEditorThreshold.Checked = false;
                ultraCheckEditorUpSlope.Checked = false;
                ultraCheckEditorDownSlope.Checked = false;
            }

            // This test does not look at the sender. Any block above that ran has already
            // unchecked Default, so this block wins only when Default itself was chosen or was
            // still checked. For example, checking Threshold clears Default first, so the mode
            // stays Threshold.
            if (ultraCheckEditorDefault.Checked)
            {
                m_previewMode = PreviewMode.Disabled;
                m_horizontalMouseCursorObject.IsActive = false;
                m_verticalMouseCursorObject.IsActive = false;

                ultraCheckEditorUpperThreshold.Checked = false;
                ultraCheckEditorThreshold.Checked = false;
                ultraCheckEditorUpSlope.Checked = false;
                ultraCheckEditorDownSlope.Checked = false;
            }

            // Unchecking the active option leaves all four unchecked; for example, unchecking
            // UpSlope lands here and re-checks Default. As a result, an option is dropped only by
            // choosing another one.
            if (ultraCheckEditorUpperThreshold.Checked == false &&
                ultraCheckEditorThreshold.Checked == false &&
                ultraCheckEditorUpSlope.Checked == false &&
                ultraCheckEditorDownSlope.Checked == false)
            {
                ultraCheckEditorDefault.Checked = true;
            }
        }

        /// <summary>
        /// Sets the interface access provider.
        /// </summary>
        /// <param name="interfaceAccess">The interface access provider.</param>
        public void SetInterfaceAccessProvider(Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider interfaceAccess)
        {
            // When the provider does not implement the trace interface, `as` yields null and the
            // field is cleared. The panel is not hidden in that case; it keeps its current
            // visibility.
            m_TraceProvider = interfaceAccess as Agilent.RapidControl.UI.TraceRequest.IRCUITraceProvider;
            if (m_TraceProvider != null)
            {
                panelFractionPreview.Visible = true;
            }
        }

        /// <summary>
        /// Updates the Fraction Preview.
        /// </summary>
        private void ultraNumericEditorPeakDuration_ValueChanged(object sender, EventArgs e)
        {
            // UpdateFractionPreview reads the current settings itself, so this handler passes
            // nothing on from the event.
            UpdateFractionPreview();
        }

        /// <summary>
        /// Updates the Fraction Preview.
        /// </summary>
        private void tallalorNumericEditorTimeBasedNumberOfFractions_ValueChanged(object sender, EventArgs e)
        {
            UpdateFractionPreview();
        }

        /// <summary>
        /// Updates the Fraction Preview.
        /// </summary>
        private void tallalorNumericEditorTimeBasedTimeslices_ValueChanged(object sender, EventArgs e)
        {
            // Like the two handlers above, this one ignores sender and e, and every edit redraws
            // the preview.
            UpdateFractionPreview();
        }
    }
}
