/*
 * Builds a preview of fraction collection over a chromatogram fetched from the trace provider. The
 * load button handler requests chromatogram traces and stores them in m_chromatograms and
 * m_requestResult. It then fills the signal combo box, plots the first trace with the mouse
 * cursors and calls UpdateFractionPreview. Picking another signal in the combo box replots that
 * trace and recomputes the preview. UpdateFractionPreview draws the lower and upper
 * height-threshold lines, walks the samples once, switches trigger settings at ChangeTriggerMode
 * timetable times and marks each simulated fraction through DrawFractionRegion; both handlers rely
 * on m_chromatograms and m_requestResult.ChromTraces holding the same traces at the same indices.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    #region UsedNamespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Windows.Input;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabControl;
    using Agilent.LCDrivers.FractionCollector.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl;
    using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;
    using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
    using System.Drawing.Drawing2D;
    using Agilent.LCDrivers.FractionCollector.ModuleAccess;
    using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
    using Agilent.RapidControl.InterfaceAccess;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.Misc;
    using Agilent.RapidControl.UI.TraceRequest;
    #endregion

    public partial class MethodUI
    {


        #region Private methodes
        /// <summary>
        /// Updates the fraction preview
        /// </summary>
        private void UpdateFractionPreview()
        {
            // The index must address a loaded trace; otherwise the method returns before
            // ResetFractions, so nothing is reset or drawn.
            if (m_selectedChromatogram < 0 || m_selectedChromatogram >= m_chromatograms.Length) { return; }

            double upStart = 0.0;
            // upEnd starts far in the past so the first detected peak never counts as following
            // too closely on a previous fraction.
            double upEnd = -1000.0;
            double timeTrigger = 0.0;
            PeakDetectionModeEnum peakDetectionMode = PeakDetectionModeEnum.PeakOff;
            // These defaults keep the tests wide open when a mode leaves them untouched: any value
            // between -10000 and 10000 passes, and any slope of at least -10000 counts as rising.
            // The falling test then needs a slope of -10000 or lower.
            double peakHeightThreshold = -10000.0;
            double peakUpperHeightThreshold = 10000.0;
            double upSlopeThreshold = -10000.0;
            double downSlopeThreshold = 10000.0;
            MethodTriggerModeEnum triggerMode = default(MethodTriggerModeEnum);
            double downStart = 0.0;
            double sliceStart = 0.0;
            double numFractions = 0.0;
            double slices = 0.0;
            double maxPeakDuration = this.MethodBO.Method.FractionTriggerMode.MaximumPeakDuration;
            // minPeakDuration is compared against X differences multiplied by 60, whereas
            // maxPeakDuration is compared against raw X differences.
            double minPeakDuration = 1.0;
            int winStart = 0;
            double winDuration = 0.0;
            int eventCounter = 0;
            bool peakStarted = false;
            bool upperThresholdCrossedInFractionCurrently = false;
            bool spikeAfterFraction = false;
            bool fractionOpen = false;
            bool modePeakSlopes = true;
            EnumState state = EnumState.PS_BASELINE;

            this.ResetFractions();

            // With no detector index the mode stays PeakOff but modePeakSlopes stays true, so peak
            // detection runs with the wide default thresholds.
            if (m_detectorIndex >= 0)
            {
              peakDetectionMode = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].Mode;
              switch (peakDetectionMode)
              {
                // PeakOff disables the peak state machine; a method in Peak trigger mode then gets
                // no trigger mode from the switch below.
                case PeakDetectionModeEnum.PeakOff:
                  modePeakSlopes = false;
                  break;
                // Height-only mode keeps the slope defaults, so the rise test practically always
                // passes and the steep-fall test practically never does. A fraction then ends
                // mainly when the signal drops below the lower threshold.
                case PeakDetectionModeEnum.PeakHeight:
                  peakHeightThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].Threshold;
                  peakUpperHeightThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].UpperThreshold;
                  break;
                case PeakDetectionModeEnum.PeakSlope:
                  upSlopeThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].UpSlope;
                  downSlopeThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].DownSlope;
                  break;
                case PeakDetectionModeEnum.PeakHeightAndSlope:
                  peakHeightThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].Threshold;
                  peakUpperHeightThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].UpperThreshold;
                  upSlopeThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].UpSlope;
                  downSlopeThreshold = this.MethodBO.Method.PeakDetectors.PeakDetector[m_detectorIndex].DownSlope;
                  break;
              }
            }
            // Threshold lines are replaced rather than updated. They span the first to last X
            // value of the selected trace and are drawn even at the ±10000 defaults.
            if (m_thresholdObject != null)
            {
                this.tallalorPlotControl.RemoveItem(0, 0, m_thresholdObject, false);
            }

            m_thresholdObject = new HeightThresholdObject(
                m_chromatograms[m_selectedChromatogram].XData[0], 
                m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1], 
                peakHeightThreshold);
            m_thresholdObject.Pen.Color = Color.Black;
            m_thresholdObject.Pen.Width = 0.1f;
            m_thresholdObject.Pen.DashStyle = DashStyle.Solid;
            this.tallalorPlotControl.AddItem(0, 0, m_thresholdObject, false);

            if (m_upperThresholdObject != null)
            {
                this.tallalorPlotControl.RemoveItem(0, 0, m_upperThresholdObject, false);
            }

            m_upperThresholdObject = new HeightThresholdObject(
                m_chromatograms[m_selectedChromatogram].XData[0],
                m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1],
                peakUpperHeightThreshold);
            m_upperThresholdObject.Pen.Color = Color.Red;
            m_upperThresholdObject.Pen.Width = 0.1f;
            m_upperThresholdObject.Pen.DashStyle = DashStyle.DashDotDot;
            this.tallalorPlotControl.AddItem(0, 0, m_upperThresholdObject, false);

            // Collects ChangeTriggerMode entries sorted by time. When several share a time, only
            // the first in timetable order is kept, because IndexOfKey finds the existing key.
            // eventIndizes then holds timetable indices in time order.
            List<int> eventIndizes = new List<int>();
            SortedList<double, int> listOfChangeTriggers = new SortedList<double, int>();
            for (int i = 0; i < this.MethodBO.Method.Timetable.TimetableEntry.Count; i++)
            {
                if ((this.MethodBO.Method.Timetable.TimetableEntry[i] is ChangeTriggerMode) && (listOfChangeTriggers.IndexOfKey(this.MethodBO.Method.Timetable.TimetableEntry[i].Time) == -1))
                {
                    listOfChangeTriggers.Add(this.MethodBO.Method.Timetable.TimetableEntry[i].Time, i);
                }
            }
            foreach (KeyValuePair<double, int> KVP in listOfChangeTriggers)
            {
                eventIndizes.Add(KVP.Value);
            }

            int numberOfEvents = eventIndizes.Count;
            // With no events the first trigger time is 99999, unless the method-level mode below
            // resets it to 0.
            if (numberOfEvents > 0)
            {
                timeTrigger = this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]].Time;
            }
            else
            {
                timeTrigger = 99999;
            }

            // For the three handled modes, eventCounter -1 and timeTrigger 0 make the first sample
            // run the setup branch with the method-level settings, after which the first timetable
            // event is scheduled. Otherwise triggerMode keeps its default until the first event's
            // time is reached.
            switch (this.MethodBO.Method.FractionTriggerMode.Mode)
            {
                case FractionCollectorTriggerModeEnum.Peak:
                  if (modePeakSlopes)
                  {
                    triggerMode = MethodTriggerModeEnum.Peak;
                    maxPeakDuration = this.MethodBO.Method.FractionTriggerMode.MaximumPeakDuration;
                    eventCounter = -1;
                    timeTrigger = 0;
                  }
                  break;
                case FractionCollectorTriggerModeEnum.ByNoFractions:
                    triggerMode = MethodTriggerModeEnum.ByNoFractions;
                    numFractions = this.MethodBO.Method.FractionTriggerMode.NumberOfFractions;
                    eventCounter = -1;
                    timeTrigger = 0;
                    break;
                case FractionCollectorTriggerModeEnum.ByTimeslices:
                    triggerMode = MethodTriggerModeEnum.ByTimeslices;
                    slices = this.MethodBO.Method.FractionTriggerMode.Timeslices;
                    eventCounter = -1;
                    timeTrigger = 0;
                    break;
                default:
                    break;
            }
            // Starts at 1 because each step uses the previous sample to compute the slope.
            for (int i = 1; i < m_chromatograms[m_selectedChromatogram].XData.Length; i++)
            {
                // The slope per X unit is divided by 60, matching the ×60 scale of the duration
                // checks. For example, Y rising by 6 over 0.1 X gives 60, divided by 60 gives 1.
                double deriv = (m_chromatograms[m_selectedChromatogram].YData[i] - m_chromatograms[m_selectedChromatogram].YData[i - 1]) / (m_chromatograms[m_selectedChromatogram].XData[i] - m_chromatograms[m_selectedChromatogram].XData[i - 1]) / 60.0;
                double xValue = m_chromatograms[m_selectedChromatogram].XData[i];
                double yValue = m_chromatograms[m_selectedChromatogram].YData[i];
                // Trigger point: any open fraction ends at the previous sample, and the pending
                // event's settings take effect (or the method-level ones when eventCounter is -1).
                // The next trigger time is then scheduled.
                if (xValue >= timeTrigger)
                {
                    if (fractionOpen)
                    {
                        DrawFractionRegion(winStart, i - 1);
                        winStart = -1;
                        fractionOpen = false;
                    }
                    // eventIndizes holds only ChangeTriggerMode entries, so the type test passes
                    // whenever eventCounter is not -1.
                    if (eventCounter == -1 || (this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]] is ChangeTriggerMode))
                    {
                      if (eventCounter != -1)
                      {
                        triggerMode = ((ChangeTriggerMode)(this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]])).Mode;
                      }
                      // Number-of-fractions mode becomes a slice width: the span from this sample
                      // to the next event time (or to the last sample when no event follows),
                      // divided by the count. For example, start 2.0, next event 8.0 and 3
                      // fractions give a width of 2.0. A count of 0 or less leaves the previous
                      // width in place.
                      if (triggerMode == MethodTriggerModeEnum.ByNoFractions)
                        {
                          winDuration = 0;
                          sliceStart = xValue;
                          if (eventCounter != -1)
                          {
                              numFractions = ((ChangeTriggerMode) this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]]).NumberOfFractions;
                          }
                          if (numFractions > 0)
                          {
                              if (numberOfEvents > eventCounter + 1)
                              {
                                  for (int j = eventCounter + 1; j < numberOfEvents; j++)
                                  {
                                      if (this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[j]] is ChangeTriggerMode)
                                      {
                                          // Takes the time of the event right after the current
                                          // one; every entry passes the type test, so the loop
                                          // stops at its first step.
                                          downStart = this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter + 1]].Time;
                                          break;
                                      }
                                  }
                                  slices = (downStart - sliceStart) / numFractions;
                              }
                              else
                              {
                                  slices = (m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1] - sliceStart) / numFractions;
                              }
                          }
                      }
                      else if (triggerMode == MethodTriggerModeEnum.ByTimeslices)
                      {
                          // The timeslice value is the slice width itself. winDuration 0 with
                          // sliceStart at this sample lets the slice code below open the first
                          // slice on the next sample.
                          winDuration = 0;
                          sliceStart = xValue;
                          if (eventCounter != -1)
                          {
                              slices = ((ChangeTriggerMode) this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]]).Timeslices;
                          }
                      }
                      else if (triggerMode == MethodTriggerModeEnum.Peak)
                      {
                          if (modePeakSlopes)
                          {
                              if (eventCounter != -1)
                              {
                                  maxPeakDuration = ((ChangeTriggerMode) this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]]).MaximumPeakDuration;
                              }
                              // A non-positive maximum peak duration falls back to 10 X units.
                              if (maxPeakDuration <= 0.0)
                              {
                                  maxPeakDuration = 10.0;
                              }
                          }
                      }
                    }
                    // Advances to the next event, or aims at the last sample when none remain. The
                    // trigger therefore also fires at the end of the data (or at the stop-time
                    // cap) and closes an open fraction one sample earlier.
                    if (numberOfEvents > eventCounter + 1)
                    {
                        eventCounter++;
                        timeTrigger = this.MethodBO.Method.Timetable.TimetableEntry[eventIndizes[eventCounter]].Time;
                    }
                    else
                    {
                        timeTrigger = m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1];
                    }

                    // A fixed stop time earlier than the next trigger pulls the trigger back to
                    // the stop time.
                    if (this.MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.SetValue && timeTrigger > this.MethodBO.Method.StopTime.StopTimeValue)
                    {
                      timeTrigger = this.MethodBO.Method.StopTime.StopTimeValue;
                    }
                    if (timeTrigger > m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1])
                    {
                        timeTrigger = m_chromatograms[m_selectedChromatogram].XData[m_chromatograms[m_selectedChromatogram].XData.Length - 1];
                    }
                }
                if (triggerMode == MethodTriggerModeEnum.Peak)                
                {
                    if (modePeakSlopes)
                    {
                        // Once the maximum duration is exceeded, the fraction is closed here.
                        // upperThresholdCrossedInFractionCurrently is then set so the peak-end
                        // steps below don't draw it a second time.
                        if (peakStarted && xValue - upStart > maxPeakDuration && !upperThresholdCrossedInFractionCurrently)
                        {
                            DrawFractionRegion(winStart, i);
                            winStart = -1;
                            fractionOpen = false;
                            upperThresholdCrossedInFractionCurrently = true;
                        }

                        // A rise that was deferred for being too close to the previous fraction
                        // end starts its peak once more than minPeakDuration (on the ×60 scale)
                        // has passed. If the state is already back at baseline and a next sample
                        // exists, a two-sample region i..i+1 is drawn right away.
                        if (spikeAfterFraction && ((xValue - upEnd) * 60.0) > minPeakDuration)
                        {
                            winStart = i;
                            if (state == EnumState.PS_BASELINE)
                            {
                                if (i + 1 < m_chromatograms[m_selectedChromatogram].XData.Length)
                                {
                                    DrawFractionRegion(winStart, (i + 1));
                                    winStart = -1;
                                    fractionOpen = false;
                                }
                            }
                            peakStarted = true;
                            upStart = xValue;
                            spikeAfterFraction = false;
                        }

                        // PS_BASELINE waits for a rise, PS_UPDOWNSLOPE follows the peak until a
                        // steep fall or a drop under the lower threshold, and PS_WAITFOREND waits
                        // for the fall to flatten out.
                        switch (state)
                        {
                            case EnumState.PS_BASELINE:
                                // A rise needs the slope test and a value strictly between the
                                // lower and upper thresholds.
                                if ((deriv >= upSlopeThreshold) && (yValue > peakHeightThreshold) && (yValue < peakUpperHeightThreshold))
                                {
                                    state = EnumState.PS_UPDOWNSLOPE;
                                    // For example, upEnd 5.00 and xValue 5.01 give 0.6 on the ×60
                                    // scale, which is not more than 1. The fraction start is then
                                    // deferred through spikeAfterFraction instead of opening.
                                    if (((xValue - upEnd) * 60.0) > minPeakDuration)
                                    {
                                        winStart = i;                                      
                                        peakStarted = true;
                                        upStart = xValue;
                                        fractionOpen = true;
                                    }
                                    else
                                    {
                                        spikeAfterFraction = true;
                                    }
                                }
                                break;
                            case EnumState.PS_UPDOWNSLOPE:
                                // Samples at or above the upper threshold leave the state
                                // unchanged. Both tests run in order, so a sample that falls
                                // steeply and is also below the lower threshold ends at baseline.
                                if (yValue < peakUpperHeightThreshold)
                                {
                                    if (deriv <= -downSlopeThreshold)
                                    {
                                        state = EnumState.PS_WAITFOREND;
                                    }
                                    if (yValue < peakHeightThreshold)
                                    {
                                        state = EnumState.PS_BASELINE;
                                        if (!upperThresholdCrossedInFractionCurrently) 
                                        {
                                            DrawFractionRegion(winStart, i);
                                            winStart = -1;
                                            fractionOpen = false;
                                        }
                                        peakStarted = false;
                                        upperThresholdCrossedInFractionCurrently = false;
                                    }
                                }
                                // If the maximum-duration step already closed the fraction, the
                                // peak drops back to baseline without drawing, even when this
                                // sample just switched to PS_WAITFOREND.
                                if (upperThresholdCrossedInFractionCurrently)
                                {
                                    upperThresholdCrossedInFractionCurrently = false;
                                    peakStarted = false;
                                    fractionOpen = false;
                                    state = EnumState.PS_BASELINE;
                                }
                                break;
                            case EnumState.PS_WAITFOREND:
                                // The peak ends when the value is below the upper threshold and
                                // either the slope is no longer steeper than -downSlopeThreshold
                                // or the value drops under the lower threshold.
                                if ((yValue < peakUpperHeightThreshold) && ((deriv >= -downSlopeThreshold) || (yValue < peakHeightThreshold)))
                                {
                                    state = EnumState.PS_BASELINE;
                                    // A deferred start only clears the flags; no region is drawn
                                    // for it on this path.
                                    if (spikeAfterFraction)
                                    {
                                        peakStarted = false;
                                        upperThresholdCrossedInFractionCurrently = false;
                                        fractionOpen = false;
                                    }
                                    else if (!upperThresholdCrossedInFractionCurrently && yValue < peakUpperHeightThreshold)
                                    {
                                        DrawFractionRegion(winStart, i);
                                        winStart = -1;
                                        // upEnd is set only on this path, so the minimum-gap check
                                        // measures from fractions that end here.
                                        upEnd = xValue;
                                        peakStarted = false;
                                        upperThresholdCrossedInFractionCurrently = false;
                                        fractionOpen = false;
                                    }
                                    // The flags are cleared at every peak end, whichever branch
                                    // ran above.
                                    peakStarted = false;
                                    upperThresholdCrossedInFractionCurrently = false;
                                    fractionOpen = false;
                                }
                                break;
                        }
                    }
                }
                // Each time X passes sliceStart + winDuration × slices, the previous slice (if
                // any) closes at the prior sample and a new one opens here; winDuration counts the
                // slices opened. For example, with sliceStart 2.0 and width 0.5, slices start at
                // the first samples after 2.0, 2.5 and 3.0.
                if (triggerMode == MethodTriggerModeEnum.ByTimeslices || triggerMode == MethodTriggerModeEnum.ByNoFractions)
                {
                    if (xValue > (sliceStart + winDuration * slices))
                    {
                        // winDuration 0 means no slice has opened since the last trigger, so there
                        // is nothing to draw yet.
                        if (winDuration != 0)
                        {
                            DrawFractionRegion(winStart, i - 1);
                        }
                        winStart = i;
                        fractionOpen = true;
                        winDuration = winDuration + 1;
                    }
                }
            }
        }
        #endregion

        #region Private event handlers

        /// <summary>
        /// Handle the click on the load button
        /// </summary>
        private void ultraButtonLoad_Click(object sender, EventArgs e)
        {
            // Without a trace provider the button is disabled and the handler returns.
            if (m_TraceProvider == null)
            {
                this.ultraButtonLoad.Enabled = false;
                return;
            }

            // Request traces, first chromatogram trace.
            RCTraceRequestInfoHelper requestInfo = new RCTraceRequestInfoHelper(false, true, false);
            IRCTraceRequestResult requestResult = null;

            m_TraceProvider.RequestTraces(requestInfo, out requestResult);

            // On a missing, failed or empty result, the previously loaded traces, plot and
            // selection stay untouched.
            if (requestResult == null || requestResult.RequestResult != ETraceRequestResult.RequestOK || requestResult.ChromTraces.Length == 0)
            {
                return;
            }
            else
            {
                m_requestResult = requestResult;

                // Clears every plot item, including the threshold lines and cursors; the cursors
                // are added again below and the threshold lines by UpdateFractionPreview.
                this.tallalorPlotControl.RemoveAllItems(0, 0);

                // The array is sized to ChromTraces so its indices match the combo box items and
                // m_requestResult.ChromTraces.
                m_chromatograms = new Chromatogram[m_requestResult.ChromTraces.Length];

                this.comboBoxSignal.Items.Clear();

                int j = 0;

                // Latch chromatogram data
                foreach (IRCChromTraceRequestResult result in m_requestResult.ChromTraces)
                {
                    this.comboBoxSignal.Items.Add(m_requestResult.ChromTraces[j].TraceInfo.DetectorName + ": " + m_requestResult.ChromTraces[j].TraceInfo.TraceName);
                    // j advances in step with the foreach, so the combo text and the stored
                    // Chromatogram come from the same trace.
                    m_chromatograms[j++] = new Chromatogram(result.TimeData, result.ChromData);
                }

                // The first trace is shown after every successful load.
                m_selectedChromatogram = 0;
                this.comboBoxSignal.SelectedIndex = m_selectedChromatogram;

                if (m_signalObject != null)
                {
                    this.tallalorPlotControl.RemoveItem(m_signalObject);
                }
                // The signal is built from the selected trace's X and Y data; the hint gets the
                // device display name only when DeviceInfo is present.
                m_signalObject = new NonEquidistantSignalObject(m_chromatograms[m_selectedChromatogram].XData, m_chromatograms[m_selectedChromatogram].YData);
                m_signalObject.Color = Color.FromArgb(255, Color.Black);
                m_signalObject.Description = m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.DetectorName + ": " + m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.TraceName;
                m_signalObject.HintTitle = "";

                if (null != m_requestResult.ChromTraces[m_selectedChromatogram].DeviceInfo)
                {
                  m_signalObject.Hint = m_requestResult.ChromTraces[m_selectedChromatogram].DeviceInfo.DisplayName;
                }
                m_signalObject.CreateHintObject();
                m_signalObject.Width = 1.0f;

                this.tallalorPlotControl.AddItem(0, 0, m_signalObject);     // Add to plot to draw hint and show in toolbar

                // Cursor needs to get added after the data
                this.tallalorPlotControl.AddItem(0, 0, m_horizontalMouseCursorObject, false);
                this.tallalorPlotControl.AddItem(0, 0, m_verticalMouseCursorObject, false);
                m_verticalMouseCursorObject.SetChromatogramInfo(m_chromatograms[m_selectedChromatogram]);

                this.tallalorPlotControl.GraphManager.ShowSignalHints = true;
                this.tallalorPlotControl.GraphManager.ShowAxisAnnotations = true;

                // A single pane at row 0, column 0 holds every item added here.
                this.tallalorPlotControl.NumRowsPerPage = 1;
                this.tallalorPlotControl.NumColumnsPerPage = 1;

                this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisX.MajorGridlines.Visible = true;
                this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisY.MajorGridlines.Visible = true;
                this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisX.Title.Text = DriverResources.String_TimeAxis;
                this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisY.Title.Text = m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.YAxisTitle;
                this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisY.Title.Alignment = StringAlignment.Far;

                // Preview mode is reset to Disabled and the check editors are enabled now that
                // data exists.
                m_previewMode = PreviewMode.Disabled;
                ultraCheckEditorDefault.Enabled = true;
                ultraCheckEditorUpSlope.Enabled = true;
                ultraCheckEditorDownSlope.Enabled = true;
                ultraCheckEditorThreshold.Enabled = true;
                ultraCheckEditorUpperThreshold.Enabled = true;

                // The signal choice is enabled only when more than one trace was returned.
                if (m_requestResult.ChromTraces.Length == 1)
                {
                    comboBoxSignal.Enabled = false;
                }
                else
                {
                    comboBoxSignal.Enabled = true;
                }

                // Runs after m_chromatograms and m_selectedChromatogram are set, because it reads
                // both.
                UpdateFractionPreview();
            }
        }

        /// <summary>
        /// The combobox selecting a signal has changed
        /// </summary>
        private void comboBoxSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new index addresses both m_chromatograms and m_requestResult.ChromTraces.
            m_selectedChromatogram = (sender as ComboBox).SelectedIndex;
            this.comboBoxSignal.SelectedIndex = m_selectedChromatogram;

            // Only the signal object is swapped; the cursor objects are then added after it, in
            // the same order the load handler uses.
            if (m_signalObject != null)
            {
                this.tallalorPlotControl.RemoveItem(m_signalObject);
            }
            m_signalObject = new NonEquidistantSignalObject(m_chromatograms[m_selectedChromatogram].XData, m_chromatograms[m_selectedChromatogram].YData);
            m_signalObject.Color = Color.FromArgb(255, Color.Black);
            m_signalObject.Description = m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.DetectorName + ": " + m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.TraceName;
            m_signalObject.HintTitle = "";

            if (null != m_requestResult.ChromTraces[m_selectedChromatogram].DeviceInfo)
            {
              m_signalObject.Hint = m_requestResult.ChromTraces[m_selectedChromatogram].DeviceInfo.DisplayName;
            }
            m_signalObject.CreateHintObject();
            m_signalObject.Width = 1.0f;

            this.tallalorPlotControl.AddItem(0, 0, m_signalObject);     // Add to plot to draw hint and show in toolbar

            // Cursor needs to get added after the data
            this.tallalorPlotControl.AddItem(0, 0, m_horizontalMouseCursorObject, false);
            this.tallalorPlotControl.AddItem(0, 0, m_verticalMouseCursorObject, false);
            m_verticalMouseCursorObject.SetChromatogramInfo(m_chromatograms[m_selectedChromatogram]);

            // The Y-axis title follows the chosen trace; the X-axis title stays as set on load.
            this.tallalorPlotControl.GraphManager.GetPaneManager(0, 0).Pane.AxisY.Title.Text = m_requestResult.ChromTraces[m_selectedChromatogram].TraceInfo.YAxisTitle;

            // The preview is rebuilt for the new trace before the check-editor handler is called
            // with a null sender and null arguments.
            UpdateFractionPreview();
            ultraCheckEditor_CheckedChanged(null, null);
        }
        #endregion
    }
}
