/*
 * Event handlers for a fraction-collector method editor, part of the MethodUI class. They cover
 * the read-only state, the max-fill-volume option, the peak-detector grid's layout and its
 * per-keystroke input filtering, and an interactive plot where clicks set slope and threshold
 * values. Grid selection and editing record the active detector row in m_detectorIndex. Plot
 * clicks read that index to write their picked values into the matching PeakDetector entry.
 * m_previewMode decides what a click or mouse-over does. Most handlers end by calling
 * UpdateFractionPreview, so the plotted fraction regions follow every change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.InterfaceAccess;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public partial class MethodUI : 
        Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase,
        Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessConsumer
    {
        #region internal implementation

        /// <summary>
        /// Runs the base class's read-only update first, then turns the general settings box and
        /// every explorer-bar group container on or off together, so no editable panel is missed.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // ReadOnly true disables the panels and false re-enables them, so toggling back and
            // forth always leaves them in a consistent state.
            if (this.ReadOnly)
            {
                this.ultraGroupBoxGeneral.Enabled = false;
                foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                this.ultraGroupBoxGeneral.Enabled = true;
                foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }

        // General method settings
        private void ultraOptionSetFractionTriggerMode_ValueChanged(object sender, EventArgs e)
        {
            // A different trigger mode can change which regions count as fractions, so the preview
            // is redrawn.
            UpdateFractionPreview();
        }

        /// <summary>
        /// CheckedIndex 0 disables the numeric max-fill editor and its unit label, and index 1
        /// enables them.
        /// </summary>
        private void ultraOptionSetMaxFillVolume_ValueChanged(object sender, EventArgs e)
        {
            // Any other index, such as -1 when nothing is checked, matches no case and leaves the
            // controls as they were.
            switch (this.ultraOptionSetMaxFillVolume.CheckedIndex)
            {
                case 0:
                    this.tallalorNumericEditorMaxFillVolume.Enabled = false;
                    this.ultraLabelMaxFillVolumeUnit.Enabled = false;
                    break;

                case 1:
                    this.tallalorNumericEditorMaxFillVolume.Enabled = true;
                    this.ultraLabelMaxFillVolumeUnit.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Paints the device panel with a left-to-right gradient between two system colours,
        /// spanning the panel's full client size.
        /// </summary>
        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Rectangle rect = new Rectangle(0, 0, this.panelDevice.Width, this.panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rect);
        }

        /// <summary>
        /// Filters keystrokes in the peak-detector grid while a numeric cell is in edit mode. Each
        /// rule below can only set Handled to true, never back to false. So a key gets through only
        /// if no rule rejects it, and the order of the rules does not matter.
        /// </summary>
        private void ultraGridPeakDetector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only edits in progress are filtered; keys pressed on a cell that is not being edited
            // pass straight to the grid.
            if (this.ultraGridPeakDetector.ActiveCell != null && this.ultraGridPeakDetector.ActiveCell.IsInEditMode)
            {
                // Slope columns allow up to five integer digits and two decimals, with no sign.
                if (this.ultraGridPeakDetector.ActiveCell.Column.Key.ToString() == "UpSlope" || this.ultraGridPeakDetector.ActiveCell.Column.Key.ToString() == "DownSlope")
                {

                    // strPreText is the cell text with any selection cut out, because a typed
                    // character replaces the selection. Example: text "123.45" with "3.4" selected
                    // gives "125".
                    string strPreText;
                    if (this.ultraGridPeakDetector.ActiveCell.SelLength > 0)
                    {
                        strPreText = this.ultraGridPeakDetector.ActiveCell.Text.Substring(0, this.ultraGridPeakDetector.ActiveCell.SelStart) + this.ultraGridPeakDetector.ActiveCell.Text.Substring(this.ultraGridPeakDetector.ActiveCell.SelStart + this.ultraGridPeakDetector.ActiveCell.SelLength);
                    }
                    else
                    {
                        strPreText = this.ultraGridPeakDetector.ActiveCell.Text;
                    }

                    // Rejects a second decimal separator when the remaining text already has one.
                    if (strPreText.Contains(e.KeyChar.ToString()))
                    {
                        if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                        {
                            e.Handled = true;
                        }
                    }

                    // Rejects a separator typed with more than two characters after the caret,
                    // since those would become more than two decimals. Example: "12345" with the
                    // caret at 2 leaves 3 characters after it, so the separator is refused.
                    if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) && strPreText.Length - this.ultraGridPeakDetector.ActiveCell.SelStart > 2)
                    {
                        e.Handled = true;
                    }

                    // Position of the culture's decimal separator in the remaining text, or -1 if
                    // there is none.
                    int intDecimalSign = strPreText.IndexOfAny(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    // Caps the decimals at two. Example: "1.23" has separator index 1 and length
                    // 4, and 4 - 1 = 3 > 2, so a further digit after the separator is refused,
                    // while "1.2" (3 - 1 = 2) still accepts one.
                    if (intDecimalSign >= 0 && this.ultraGridPeakDetector.ActiveCell.SelStart > intDecimalSign && strPreText.Length - intDecimalSign > 2 && e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        e.Handled = true;
                    }

                    // Caps the integer part at five digits. A separator at index 5 or more means
                    // five digits already sit before it.
                    if (intDecimalSign >= 0 && this.ultraGridPeakDetector.ActiveCell.SelStart < intDecimalSign && intDecimalSign >= 5 && e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        e.Handled = true;
                    }

                    // Without a separator, five characters fill the integer part, so more digits
                    // are refused; a separator is still accepted at the end.
                    if (intDecimalSign < 0 && strPreText.Length >= 5 && e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        e.Handled = true;
                    }


                    // Beyond digits, only backspace (character 8) and the culture's decimal
                    // separator are let through.
                    if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                    {
                        if (e.KeyChar != 8)
                        {
                            if (!System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }



                // Threshold columns use the same scheme, but with three decimals, six leading
                // characters and a minus sign allowed.
                if (this.ultraGridPeakDetector.ActiveCell.Column.Key.ToString() == "Threshold" || this.ultraGridPeakDetector.ActiveCell.Column.Key.ToString() == "UpperThreshold")
                {

                    string strPreText;
                    if (this.ultraGridPeakDetector.ActiveCell.SelLength > 0)
                    {
                        strPreText = this.ultraGridPeakDetector.ActiveCell.Text.Substring(0, this.ultraGridPeakDetector.ActiveCell.SelStart) + this.ultraGridPeakDetector.ActiveCell.Text.Substring(this.ultraGridPeakDetector.ActiveCell.SelStart + this.ultraGridPeakDetector.ActiveCell.SelLength);
                    }
                    else
                    {
                        strPreText = this.ultraGridPeakDetector.ActiveCell.Text;
                    }

                    if (strPreText.Contains(e.KeyChar.ToString()))
                    {
                        if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                        {
                            e.Handled = true;
                        }
                    }

                    // A separator is refused if more than three characters follow the caret.
                    if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()) && strPreText.Length - this.ultraGridPeakDetector.ActiveCell.SelStart > 3)
                    {
                        e.Handled = true;
                    }

                    int intDecimalSign = strPreText.IndexOfAny(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    // Caps the decimals at three. Example: "0.123" gives 5 - 1 = 4 > 3, so another
                    // decimal digit is refused.
                    if (intDecimalSign >= 0 && this.ultraGridPeakDetector.ActiveCell.SelStart > intDecimalSign && strPreText.Length - intDecimalSign > 3 && e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        e.Handled = true;
                    }

                    // The minus sign counts toward the six characters before the separator, so it
                    // is blocked together with digits once that part is full.
                    if (intDecimalSign >= 0 && this.ultraGridPeakDetector.ActiveCell.SelStart < intDecimalSign && intDecimalSign >= 6)
                    {
                        if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '-')
                        {
                            e.Handled = true;
                        }
                    }

                    // With no separator, six characters, including any minus sign, fill the field
                    // for digits and minus.
                    if (intDecimalSign < 0 && strPreText.Length >= 6)
                    {
                        if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '-')
                        {
                            e.Handled = true;
                        }
                    }


                    // The minus sign is added to the characters accepted beside digits, backspace
                    // and the separator.
                    if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                    {
                        if (e.KeyChar != 8 && e.KeyChar != '-')
                        {
                            if (!System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                            {
                                e.Handled = true;
                            }
                        }
                    }



                }
            }

        }

        /// <summary>
        /// After a key is released, a cell left empty is refilled with a default value, so the grid
        /// never keeps a blank slope or threshold.
        /// </summary>
        private void ultraGridPeakDetector_KeyUp(object sender, KeyEventArgs e)
        {
            // Empty text is the trigger, for example after backspacing or deleting the whole
            // value.
            if (this.ultraGridPeakDetector.ActiveCell != null && this.ultraGridPeakDetector.ActiveCell.Text == "")
            {
                string civ = this.ultraGridPeakDetector.ActiveCell.Column.Key;
                if (civ == "UpSlope" || civ == "DownSlope")
                {
                    this.ultraGridPeakDetector.ActiveCell.Value = "0.01";
                }
                if (civ == "Threshold" || civ == "UpperThreshold")
                {
                    this.ultraGridPeakDetector.ActiveCell.Value = "0";
                }
            }
        }

        /// <summary>
        /// Bad cell input is dropped without raising the grid's error event, and the cell returns
        /// to its value from before the edit.
        /// </summary>
        private void ultraGridPeakDetector_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
        }

        /// <summary>
        /// Sets up the detector grid's single band: localized captions, a drop-down list for Mode,
        /// no sorting, fixed widths and a fixed column order. The four numeric columns restore
        /// their original value when input is invalid.
        /// </summary>
        private void ultraGridPeakDetector_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["UpSlope"].InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RestoreOriginalValue;
            e.Layout.Bands[0].Columns["DownSlope"].InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RestoreOriginalValue;
            e.Layout.Bands[0].Columns["Threshold"].InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RestoreOriginalValue;
            e.Layout.Bands[0].Columns["UpperThreshold"].InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RestoreOriginalValue;
            e.Layout.Bands[0].Columns["UpSlope"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["DownSlope"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["Threshold"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["UpperThreshold"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].Header.Caption = DriverResources.String_Detector;
            e.Layout.Bands[0].Columns["Unit"].Header.Caption = DriverResources.String_Caption_Unit;
            e.Layout.Bands[0].Columns["Mode"].Header.Caption = DriverResources.String_Caption_Mode;
            e.Layout.Bands[0].Columns["UpSlope"].Header.Caption = DriverResources.String_Caption_UpSlope;
            e.Layout.Bands[0].Columns["DownSlope"].Header.Caption = DriverResources.String_Caption_DownSlope;
            e.Layout.Bands[0].Columns["Threshold"].Header.Caption = DriverResources.String_Caption_Threshold;
            e.Layout.Bands[0].Columns["UpperThreshold"].Header.Caption = DriverResources.String_Caption_UpperThreshold;

            e.Layout.Bands[0].Columns["Mode"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["Unit"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["Mode"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["UpSlope"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["DownSlope"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["Threshold"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["UpperThreshold"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;

            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            // Detector and unit cells can be activated and selected but not edited.
            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].CellActivation = Activation.ActivateOnly;
            e.Layout.Bands[0].Columns["Unit"].CellActivation = Activation.ActivateOnly;

            // Every column outside the seven configured ones is hidden, so columns bound from the
            // data object do not show up.
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                if (col.Key != "DetectorWithSerialNumber" && col.Key != "Unit" && col.Key != "Mode" && col.Key != "UpSlope" && col.Key != "DownSlope" && col.Key != "Threshold" && col.Key != "UpperThreshold")
                {
                    col.Hidden = true;
                }
            }

            // Visible positions are assigned in order from 0 by post-incrementing currentPos,
            // giving Detector, Unit, Mode, UpSlope, DownSlope, Threshold, UpperThreshold.
            int currentPos = 0;
            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["Unit"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["Mode"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["UpSlope"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["DownSlope"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["Threshold"].Header.VisiblePosition = currentPos++;
            e.Layout.Bands[0].Columns["UpperThreshold"].Header.VisiblePosition = currentPos++;

            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].Width = 71;
            e.Layout.Bands[0].Columns["Unit"].Width = 34;
            e.Layout.Bands[0].Columns["Mode"].Width = 120;
            e.Layout.Bands[0].Columns["UpSlope"].Width = 42;
            e.Layout.Bands[0].Columns["DownSlope"].Width = 44;
            e.Layout.Bands[0].Columns["Threshold"].Width = 66;
            e.Layout.Bands[0].Columns["UpperThreshold"].Width = 66;

            e.Layout.Bands[0].Columns["DetectorWithSerialNumber"].LockedWidth = true;
            e.Layout.Bands[0].Columns["Unit"].LockedWidth = true;
            e.Layout.Bands[0].Columns["Mode"].LockedWidth = true;
            e.Layout.Bands[0].Columns["UpSlope"].LockedWidth = true;
            e.Layout.Bands[0].Columns["DownSlope"].LockedWidth = true;
            e.Layout.Bands[0].Columns["Threshold"].LockedWidth = true;
            e.Layout.Bands[0].Columns["UpperThreshold"].LockedWidth = true;

            // Headers get three text lines, and each width above is locked so the user cannot
            // resize the column.
            e.Layout.Bands[0].ColHeaderLines = 3;
        }

        /// <summary>
        /// Every row is given the same fixed height as it is initialized.
        /// </summary>
        private void ultraGridPeakDetector_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Height = 35;
        }

        /// <summary>
        /// When a cell enters edit mode, its row becomes the detector that plot clicks write to,
        /// and the preview is redrawn for it.
        /// </summary>
        private void ultraGridPeakDetector_AfterEnterEditMode(object sender, EventArgs e)
        {
            if (this.ultraGridPeakDetector.ActiveCell.Activated)
            {
                this.m_detectorIndex = this.ultraGridPeakDetector.ActiveCell.Row.Index;
                UpdateFractionPreview();
            }
        }

        /// <summary>
        /// Tracks the detector row from the first selected row or cell.
        /// </summary>
        private void ultraGridPeakDetector_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (e.Type == typeof(UltraGridRow))
            {
                if (this.ultraGridPeakDetector.Selected.Rows.Count > 0)
                {
                    this.m_detectorIndex = this.ultraGridPeakDetector.Selected.Rows[0].Index;
                }
            }
            else if (e.Type == typeof(UltraGridCell))
            {
                if (this.ultraGridPeakDetector.Selected.Cells.Count > 0)
                {
                    this.m_detectorIndex = this.ultraGridPeakDetector.Selected.Cells[0].Row.Index;
                }
            }
            // The preview is redrawn even when the selection is empty; m_detectorIndex then keeps
            // its previous value.
            UpdateFractionPreview();
        }

        /// <summary>
        /// Turns a click on the plot into a peak-detector parameter chosen by m_previewMode. The
        /// value is stored in its m_ field and, when a detector row is known, written into that
        /// detector in the method.
        /// </summary>
        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            // With no preview mode active, clicks do nothing, not even a preview refresh.
            if (m_previewMode == PreviewMode.None)
            {
                return;
            }
            TallalorPlotControl.TallalorPlotControl plotControl = sender as TallalorPlotControl.TallalorPlotControl;
            // Maps the click from control pixels to data coordinates using the focused pane's
            // converter.
            TallalorPaneManager paneManager = plotControl.GraphManager.GetPaneManager(plotControl.GraphManager.GetFocusedPane());
            Geometry.Point2D pos = paneManager.CoordinateConverter.ControlToPhysical(e.Location);

            double x = pos.X;
            double y = pos.Y;

            switch (m_previewMode)
            {
                case PreviewMode.UpSlope:
                    double xout, yout;
                    // When GetYPoint succeeds, it fills y along with a second point (xout, yout),
                    // and the slope is (y - yout) / (xout - x) / 60. Example: y = 5, yout = 2,
                    // xout = 1.5, x = 1 gives 3 / 0.5 / 60 = 0.1. If it fails, the previous
                    // m_upSlope is reused.
                    if (m_chromatograms[m_selectedChromatogram].GetYPoint(ref x, out xout, out yout, out y))
                    {
                        m_upSlope = (y - yout) / (xout - x) / 60;
                    }
                    // An up slope of zero or below is replaced by 0.1, so a positive value is
                    // always stored.
                    if (m_upSlope <= 0)
                    {
                        m_upSlope = 0.1;
                    }
                    // Rounding to two decimals matches the two-decimal limit that the grid's key
                    // filter allows for slopes.
                    m_upSlope = Math.Round(m_upSlope, 2);
                    // A negative index means no detector row has been chosen, so the value only
                    // stays in the field.
                    if (this.m_detectorIndex >= 0)
                    {
                        this.MethodBO.Method.PeakDetectors.PeakDetector[this.m_detectorIndex].UpSlope = m_upSlope;
                    }
                    break;
                // The down slope uses the same formula, but a falling edge gives a negative
                // result, which is negated so a positive magnitude is stored. Example: -0.0456
                // becomes 0.0456 and rounds to 0.05. A zero or positive result falls back to 0.1.
                case PreviewMode.DownSlope:
                    if (m_chromatograms[m_selectedChromatogram].GetYPoint(ref x, out xout, out yout, out y))
                    {
                        m_downSlope = (y - yout) / (xout - x) / 60;
                    }
                    if (m_downSlope >= 0)
                    {
                        m_downSlope = 0.1;
                    }
                    else
                    {
                        m_downSlope = -m_downSlope;
                    }
                    m_downSlope = Math.Round(m_downSlope, 2);
                    if (this.m_detectorIndex >= 0)
                    {
                        this.MethodBO.Method.PeakDetectors.PeakDetector[this.m_detectorIndex].DownSlope = m_downSlope;
                    }
                    break;
                case PreviewMode.Threshold:
                    // The lower threshold must stay below the current upper threshold; otherwise a
                    // message is shown and nothing changes.
                    if (y < m_upperThreshold)
                    {
                        // The previous threshold line is removed before a new one is added, so
                        // only one is drawn.
                        if (this.m_thresholdObject != null)
                        {
                            plotControl.RemoveItem(0, 0, this.m_thresholdObject, false);
                        }
                        this.m_threshold = y;
                        this.m_threshold = Math.Round(this.m_threshold, 3);
                        // The threshold line runs horizontally from the first to the last X value
                        // of the selected chromatogram, at the click's Y rounded to three decimals
                        // to match the grid's threshold precision.
                        this.m_thresholdObject = new HeightThresholdObject(this.m_chromatograms[m_selectedChromatogram].XData[0], this.m_chromatograms[m_selectedChromatogram].XData[this.m_chromatograms[m_selectedChromatogram].XData.Length - 1], this.m_threshold);
                        this.m_thresholdObject.Pen.Color = Color.Black;
                        this.m_thresholdObject.Pen.Width = 0.1f;
                        this.m_thresholdObject.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                        plotControl.AddItem(0, 0, this.m_thresholdObject, false);
                        // As with the slopes, the value is written into the method only when a
                        // detector row is selected.
                        if (this.m_detectorIndex >= 0)
                        {
                            this.MethodBO.Method.PeakDetectors.PeakDetector[this.m_detectorIndex].Threshold = this.m_threshold;
                        }
                    }
                    else
                    {
                        MessageBox.Show(DriverResources.String_Error_Threshold_has_to_be_lower_than_upper_threshold);
                    }
                    break;
                case PreviewMode.UpperThreshold:
                    // Mirror of the lower threshold: the upper line must lie above m_threshold,
                    // and it is drawn red and dash-dot-dot to tell the two apart.
                    if (y > this.m_threshold)
                    {
                        if (this.m_upperThresholdObject != null)
                        {
                            plotControl.RemoveItem(0, 0, this.m_upperThresholdObject, false);
                        }
                        this.m_upperThreshold = y;
                        this.m_upperThreshold = Math.Round(this.m_upperThreshold, 3);
                        this.m_upperThresholdObject = new HeightThresholdObject(this.m_chromatograms[m_selectedChromatogram].XData[0], this.m_chromatograms[m_selectedChromatogram].XData[this.m_chromatograms[m_selectedChromatogram].XData.Length - 1], this.m_upperThreshold);
                        this.m_upperThresholdObject.Pen.Color = Color.Red;
                        this.m_upperThresholdObject.Pen.Width = 0.1f;
                        this.m_upperThresholdObject.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                        plotControl.AddItem(0, 0, this.m_upperThresholdObject, false);
                        if (this.m_detectorIndex >= 0)
                        {
                            this.MethodBO.Method.PeakDetectors.PeakDetector[this.m_detectorIndex].UpperThreshold = this.m_upperThreshold;
                        }
                    }
                    else
                    {
                        MessageBox.Show(DriverResources.String_Error_Upper_Threshold_has_to_be_higher_than_threshold);
                    }
                    break;
            }

            // The preview is refreshed after every click in an active mode, including clicks
            // rejected with a message.
            UpdateFractionPreview();
        }

        /// <summary>
        /// When the pointer enters the plot, a horizontal cursor is shown for the threshold modes
        /// and a vertical one for the slope modes. In None mode, no cursor is shown.
        /// </summary>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            switch (m_previewMode)
            {
                case PreviewMode.Threshold:
                    m_horizontalMouseCursorObject.IsActive = true;
                    break;
                case PreviewMode.UpperThreshold:
                    m_horizontalMouseCursorObject.IsActive = true;
                    break;
                case PreviewMode.UpSlope:
                    m_verticalMouseCursorObject.IsActive = true;
                    break;
                case PreviewMode.DownSlope:
                    m_verticalMouseCursorObject.IsActive = true;
                    break;
            }
            // Invalidate repaints the plot so a cursor change is visible at once.
            tallalorPlotControl.Invalidate();
        }

        /// <summary>
        /// Both cursors are hidden on leave, whatever the mode, and the plot is repainted.
        /// </summary>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            m_horizontalMouseCursorObject.IsActive = false;
            m_verticalMouseCursorObject.IsActive = false;
            tallalorPlotControl.Invalidate();
        }

        /// <summary>
        /// Any change to a preview object redraws the fraction preview.
        /// </summary>
        private void FractionPreview_ObjectChanged(object sender, EventArgs e)
        {
            UpdateFractionPreview();
        }

        /// <summary>
        /// Draws one fraction as a shaded region between the X values at the two chromatogram
        /// indices and records it in objectList so it can be removed later.
        /// </summary>
        private void DrawFractionRegion(int startIndex, int endIndex)
        {
            // A start index of -1 marks no fraction, and nothing is drawn.
            if (startIndex == -1)
            {
                return;
            }
            RegionObject schedule = new RegionObject(m_chromatograms[m_selectedChromatogram].XData[startIndex], m_chromatograms[m_selectedChromatogram].XData[endIndex]);
            this.tallalorPlotControl.AddItem(0, 0, schedule, false);
            objectList.Add(schedule);
        }

        /// <summary>
        /// Removes every region recorded in objectList from the plot, then empties the list so the
        /// next preview starts clean; threshold lines kept in their own fields are not touched.
        /// </summary>
        private void ResetFractions()
        {
            foreach (GraphBaseObject obj in objectList)
            {
                this.tallalorPlotControl.RemoveItem(obj);
            }
            objectList.Clear();
        }
        #endregion internal implementation
    }
}
