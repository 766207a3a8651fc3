/*
 * Computes baseline noise figures for chromatogram signals over time windows taken from the method
 * registry's SysSuit table, stores them in a rebuilt Noise table of the result registry, and then
 * derives signal-to-noise ratios for each peak. CalcNoise drives the run: it locks the result
 * registry and rebuilds the Noise table. For each valid window with more than two samples it
 * copies the data with CopyPart, fits a line, and records regression and peak-to-peak figures via
 * copyNoiseResults; for windows whose cycle tier passes checkASTM_noiseCalculation it adds
 * cycle-based ASTM noise, drift and wander. The noise rows of one signal are chained into a ring
 * that calcSignalNoiseRatio walks to pick the window nearest each peak. The methods share state
 * through fields, since m_objNoise holds the current window's data and the SIG_ fields carry cycle
 * settings and results, so the order CopyPart, regression, copyNoiseResults,
 * checkASTM_noiseCalculation, ASTM_noiseCalculation matters.
 */
using System;
using System.Globalization;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Util.DaUtil
{
	/// <summary>
	/// Holds the registry handles and working state for one noise run; dispose it to release the
	/// RegLib that CalcNoise opens.
	/// </summary>
	public class CalculateNoise : IDisposable
    {
        // this variables described the noise determination
        double SIG_ASTM_noise;
        /// <summary>
        /// Number of cycles actually evaluated by the last ASTM_noiseCalculation; it divides the
        /// summed peak-to-peak noise into SIG_ASTM_noise.
        /// </summary>
        int SIG_noOfCycles;
        /// <summary>
        /// -1 means no wander result; CalcNoise writes wander only when this is zero or more, which
        /// needs more than two cycles.
        /// </summary>
        double SIG_wander = -1.0;
        /// <summary>
        /// Base cycle lengths for the three tiers of checkASTM_noiseCalculation, used for windows
        /// longer than 60, 10 and 1 time units.
        /// </summary>
        double SIG_timeRangeOfCycle1 = 10.0;
        double SIG_timeRangeOfCycle2 = 1.0;
        double SIG_timeRangeOfCycle3 = 0.1;
        /// <summary>
        /// Cycle length actually used by ASTM_noiseCalculation: a tier base times the cycle
        /// multiplier chosen in checkASTM_noiseCalculation.
        /// </summary>
        double SIG_timeRangeOfCycle = 0.1;
        double SIG_ASTM_percOverlapping = 10.0; // default is 10 percent
        /// <summary>
        /// Start values lie far outside normal slopes so the first cycle's slope replaces both;
        /// they end as the largest and smallest cycle slopes.
        /// </summary>
        double SIG_PosDrift = -99999.0;
        double SIG_NegDrift = 99999.0;
        /// <summary>
        /// Largest single-cycle peak-to-peak value; reset per ASTM run and not written to any table
        /// here.
        /// </summary>
        double SIG_HighestNoise;

        /// <summary>
        /// Sample count of the last CopyPart window, counting both end samples; CalcNoise needs
        /// more than two before regressing.
        /// </summary>
        int REP_nPoints; // number of points

        /// <summary>
        /// Scratch outputs of GetDataMinMax, shared by copyNoiseResults and ASTM_noiseCalculation
        /// and overwritten on each call.
        /// </summary>
        double obj_min; // min. intensity
        double obj_max; // max. intensity
        double obj_x_min; // time of min. intensity
        double obj_x_max; // time of max. intensity

        int minIndex; // index of first min intensity
        int maxIndex; // index of first max intensity

        private HpCore m_hpcore;
        private RegLib m_rlib;
        /// <summary>
        /// m_ChromReg holds the chromatograms read here; m_ChromRes holds the results whose first
        /// object carries the signal, peak and Noise tables.
        /// </summary>
        private Reg m_ChromReg;
        private Reg m_ChromRes;
        private Tab m_SignalTab;
        private Tab m_NoiseTab;
        private Tab m_PeakTab;
        private Reg m_MethodReg;
        /// <summary>
        /// Working copy of the current window's samples; CopyPart replaces it, and
        /// ASTM_noiseCalculation restores it from m_keepNoiseObj when done.
        /// </summary>
        private Obj m_objNoise;
        private Obj m_keepNoiseObj;

        public CalculateNoise()
        {
            // Takes the HpCore from getInstance; its registry library id is used when CalcNoise
            // opens the RegLib.
            m_hpcore = HpCore.getInstance();
        }

        public void CalcNoise()
        {
            bool firstNoise;
            int iNoise = 0;
            int iNoise_new, noiseFirst = 0, noiseLast = 0;
            bool OAP = false;

            // Opens the registry library from the HpCore id; Dispose releases it.
            m_rlib = new RegLib(m_hpcore.hRegLibId);

            m_ChromReg = m_rlib.reg("ChromReg");
            m_ChromRes = m_rlib.reg("ChromRes");
            m_MethodReg = m_rlib.reg("_DAMethod");
            m_SignalTab = m_ChromRes.obj(1).tab("signal"); // first object is a group object
            m_PeakTab = m_ChromRes.obj(1).tab("peak"); // first object is a group object

            // The result registry stays locked for the whole run; the early return and the finally
            // block both unlock it.
            m_ChromRes.Lock(true);

            // A firstNoise column marks results that already carry noise data, so a second call
            // leaves them untouched.
            if (m_SignalTab.ColExists("firstNoise"))
            {
                m_ChromRes.Unlock();
                return;
            }
            try
            {
                // The Noise table must exist and the SIG_ settings be reset before any window is
                // evaluated.
                PrepareNoiseTable();
                InitNoiseDetermination();

                int objNum;
                for (objNum = 1; objNum <= m_ChromReg.NumObjs; objNum++)
                {

                    // Set per chromatogram: the first evaluated window of this signal is stored in
                    // the signal table, later ones are chained from it.
                    firstNoise = true;

                    // Only chromatograms with an IntResults table are evaluated.
                    if (m_ChromReg.obj(objNum).tab("IntResults").Exists)
                    {
                        string signalDesc = (string)m_ChromReg.obj(objNum).ndr("signalDesc").Value;

                        // find the signal table registry
                        for (int rowNum = 1; rowNum <= m_SignalTab.Rows; rowNum++)
                        {
                            // Matches by description text; iNoise is the signal-table row that the
                            // noise rows refer to.
                            if (m_SignalTab[rowNum, "desc"].ToString().Equals(signalDesc))
                            {
                                iNoise = rowNum;
                                break;
                            }
                        }

                        // Windows are read as noise1from/noise1to, noise2from/noise2to, and so on,
                        // until a from header is missing.
                        int i = 1;

                        while (m_MethodReg.obj(1).tab("SysSuit").hdr("noise" + i.ToString(CultureInfo.InvariantCulture) + "from").Exists)
                        {
                            double fromTime = (double)m_MethodReg.obj(1).tab("SysSuit").hdr("noise" + i.ToString(CultureInfo.InvariantCulture) + "from").Value;
                            double toTime = (double)m_MethodReg.obj(1).tab("SysSuit").hdr("noise" + i.ToString(CultureInfo.InvariantCulture) + "to").Value;

                            // Windows with a negative start or an end not after the start are
                            // skipped, but i still advances.
                            if (fromTime >= 0 && toTime > fromTime)
                            {
                                // CopyPart snaps the window to sample times and sets m_objNoise
                                // and REP_nPoints.
                                CopyPart(objNum, fromTime, toTime);

                                if (REP_nPoints > 2)
                                {
                                    RegressionResult Regress;

                                    // Fits a straight line to the window's samples at 95 percent
                                    // confidence; its slope and intercept become the drift and
                                    // baseline in copyNoiseResults.
                                    Regress = m_objNoise.DataRegression(0, m_objNoise, 1, true, RegressionType.enLinear, false, 95.0);
                                    // Appends one Noise row and returns its row number.
                                    iNoise_new = copyNoiseResults(Regress, iNoise, fromTime, toTime);

                                    // Once OAP is set, the ASTM values are skipped. The drift and
                                    // wander fields are reset first, so each window reports only
                                    // its own segments.
                                    if (!OAP && checkASTM_noiseCalculation(fromTime, toTime)>1)
                                    {
                                        SIG_ASTM_noise = -1.0;
                                        SIG_wander = -1.0;
                                        SIG_PosDrift = -99999.0;
                                        SIG_NegDrift = 99999.0;

                                        // Only tier results 2 or 3 reach this call, so the ASTM
                                        // figures use the 1- or 0.1-unit base cycle, scaled by the
                                        // multiplier already stored in SIG_timeRangeOfCycle.
                                        ASTM_noiseCalculation(objNum);

                                        // Reset values are not written, so the row keeps the
                                        // column defaults of 0 for ASTMnoise and -1 for wander.
                                        if (SIG_ASTM_noise > 0.0) {
                                            m_NoiseTab[iNoise_new, "ASTMnoise"] = SIG_ASTM_noise;
                                        }

                                        if (SIG_wander >= 0.0)
                                        {
                                            m_NoiseTab [iNoise_new, "wander"] = SIG_wander;
                                        }

                                        // Largest and smallest cycle slopes found by
                                        // ASTM_noiseCalculation.
                                        m_NoiseTab[iNoise_new, "PosDrift"] = SIG_PosDrift;
                                        m_NoiseTab[iNoise_new, "NegDrift"] = SIG_NegDrift;
                                    }
                                    if (firstNoise)
                                    {
                                        // The signal table points to this signal's first noise
                                        // row; it stays 0 when no window is evaluated.
                                        m_SignalTab[iNoise, "firstNoise"] = iNoise_new;
                                        firstNoise = false;
                                        noiseLast = iNoise_new;
                                        noiseFirst = iNoise_new;
                                    }
                                    else
                                    {
                                        // Links the previous row to the new one, building the
                                        // chain in window order.
                                        m_NoiseTab[noiseLast, "nextNoiseSignal"] = iNoise_new;
                                        noiseLast = iNoise_new;
                                    }
                                }
                            }
                            i++;
                        }
                        // Closes the per-signal chain into a ring: the last noise row points back
                        // to the first, so a walk starting at "firstNoise" comes back to its
                        // start. If no window was evaluated for this signal, no ring is written.
                        if (!firstNoise)
                            m_NoiseTab[noiseLast, "nextNoiseSignal"] = noiseFirst;
                    }
                }
                // Runs once after all signals, since it walks the finished chains.
                calcSignalNoiseRatio();
            }
            finally
            {
                m_ChromRes.Unlock();
            }
        }

        /// <summary>
        /// Resets the ASTM settings and results to their defaults before a run;
        /// SIG_timeRangeOfCycle starts at the smallest base cycle.
        /// </summary>
        void InitNoiseDetermination()
        {
            SIG_ASTM_noise = 0.0;
            SIG_noOfCycles = 0;
            SIG_wander = -1.0;

            SIG_timeRangeOfCycle1 = 10.0;
            SIG_timeRangeOfCycle2 = 1.0;
            SIG_timeRangeOfCycle3 = 0.1;
            SIG_timeRangeOfCycle = SIG_timeRangeOfCycle3;
            SIG_ASTM_percOverlapping = 10.0; // default is 10 percent

            SIG_PosDrift = -99999.0;
            SIG_NegDrift = 99999.0;

            SIG_HighestNoise = 0.0;
        }

        /// <summary>
        /// Replaces any existing Noise table with an empty one of fixed columns attached to the
        /// result group object; copyNoiseResults later adds one row per evaluated window.
        /// </summary>
        void PrepareNoiseTable()
        {
            if (m_ChromRes.obj(1).tab("Noise").Exists)
            {
                m_ChromRes.obj(1).DeleteTable("Noise");
            }
            // firstNoise defaults to 0, which CalcSignalNoiseRatios reads as no noise rows for
            // that signal.
            if (!m_SignalTab.ColExists("firstNoise"))
            {
                 m_SignalTab.AddColumn("firstNoise", 0);
            }
            m_NoiseTab = new Tab("Noise");
            m_NoiseTab.AddColumn("signal", 0);
            m_NoiseTab.AddColumn("nextNoiseSignal", 0); // internal col to connect the next noise signal evaluated for one signal
            m_NoiseTab.AddColumn("timeFrom", 0.0);
            m_NoiseTab.AddColumn("timeTo", 0.0);
            m_NoiseTab.AddColumn("ResTimeFrom", 0.0);
            m_NoiseTab.AddColumn("ResTimeTo", 0.0);
            m_NoiseTab.AddColumn("corrCoeff", 0.0);
            m_NoiseTab.AddColumn("drift", 0.0);
            m_NoiseTab.AddColumn("PosDrift", 0.0);
            m_NoiseTab.AddColumn("NegDrift", 0.0);
            // wander defaults to -1 so windows without a wander result stay marked.
            m_NoiseTab.AddColumn("wander", -1.0);
            m_NoiseTab.AddColumn("noisePP", 0.0);
            m_NoiseTab.AddColumn("Obj_X_Max", 0.0);
            m_NoiseTab.AddColumn("noise", 0.0);
            m_NoiseTab.AddColumn("ASTMnoise", 0.0);
            m_NoiseTab.AddColumn("coeff_A0", 0.0);
            m_NoiseTab.AddColumn("coeff_A1", 0.0);
            m_NoiseTab.AddColumn("sd_A0", 0.0);
            m_NoiseTab.AddColumn("rsd_A0", 0.0);
            m_NoiseTab.AddColumn("tsd_A0", 0.0);
            m_NoiseTab.AddColumn("sd_A1", 0.0);
            m_NoiseTab.AddColumn("rsd_A1", 0.0);
            m_NoiseTab.AddColumn("tsd_A1", 0.0);

            m_ChromRes.obj(1).Append(m_NoiseTab);
        }

        /// <summary>
        /// Adds the two ratio columns with -1 defaults if absent, then fills them for every peak
        /// with a positive measured retention time; other peaks keep their values.
        /// </summary>
        void calcSignalNoiseRatio()
        {
            int pkNum;

            // Both columns are added together, keyed on signalNoise alone.
            if (!m_PeakTab.ColExists("signalNoise"))
            {
                m_PeakTab.AddColumn("signalNoise", -1.0);
                m_PeakTab.AddColumn("signalNoiseUSP", -1.0);
            }

            for (pkNum = 1; pkNum <= m_PeakTab.Rows; pkNum++)
            {
                double measRetTime = (double)m_PeakTab[pkNum, "measRetTime"];
                if (measRetTime > 0.0)
                {
                    CalcSignalNoiseRatios(pkNum);
                }
            }
        }

        /// <summary>
        /// Picks the noise window of the peak's signal nearest its retention time and divides the
        /// peak height by that window's noise.
        /// </summary>
        void CalcSignalNoiseRatios(int peakNum)
        {
            double pos = (double)m_PeakTab[peakNum, "measRetTime"];
            int signalNum = (int)m_PeakTab[peakNum, "signal"];

            int closestNoiseIdx = 0;
            double diff = 9999.0;
            // Start of the signal's ring of noise rows; 0 means none.
            int firstNoiseIdx = (int)m_SignalTab[signalNum, "firstNoise"];
            int noiseIdx = firstNoiseIdx;

            // The if guards the whole do-while; the walk stops on returning to the first row,
            // which relies on the ring closed in CalcNoise.
            if (firstNoiseIdx > 0)
            do
            {
                // check first free noise table index exists
                double firstTime = (double)m_NoiseTab[noiseIdx, "timeFrom"];
                if (firstTime >= 0)
                {
                    double lastTime = (double)m_NoiseTab[noiseIdx, "timeTo"];
                    // A window ending before the peak is measured from its end, one starting at or
                    // after the peak from its start, and one containing the peak is ignored.
                    // Example: a peak at 5.0 with windows 1–2 and 7–8 gives distances 3.0 and 2.0,
                    // so the second wins.
                    if (lastTime < pos)
                    {
                        double tmpDiff = pos - lastTime;
                        // Strict comparison keeps the earlier row in ring order on a tie;
                        // distances of 9999 or more never win.
                        if (diff > tmpDiff)
                        {
                            diff = tmpDiff;
                            closestNoiseIdx = noiseIdx;
                        }
                    }
                    else
                    {
                        if (firstTime >= pos)
                        {
                            double tmpDiff = firstTime - pos;
                            if (diff > tmpDiff)
                            {
                                diff = tmpDiff;
                                closestNoiseIdx = noiseIdx;
                            }
                        }
                    }
                }
                noiseIdx = (int)m_NoiseTab[noiseIdx, "nextNoiseSignal"];
            } while (noiseIdx != firstNoiseIdx);

            if (closestNoiseIdx > 0)
            {
                // noise is six standard deviations and noisePP the peak-to-peak residual; the USP
                // ratio uses twice the height, so height 120 over noisePP 4 gives 60.
                m_PeakTab[peakNum, "signalNoise"] = (double)m_PeakTab[peakNum, "height"] / (double)m_NoiseTab[closestNoiseIdx, "noise"];
                m_PeakTab[peakNum, "signalNoiseUSP"] = 2 * (double)m_PeakTab[peakNum, "height"] / (double)m_NoiseTab[closestNoiseIdx, "noisePP"];
            }
            else
            {
                // No window lies outside the peak, so both ratios are set to -1.
                m_PeakTab[peakNum, "signalNoise"] = -1;
                m_PeakTab[peakNum, "signalNoiseUSP"] = -1;
            }
            return;
        }

        /// <summary>
        /// Copies the samples between two times from chromatogram objnum into m_objNoise and
        /// records their count in REP_nPoints; with one sample or fewer, m_objNoise is not
        /// replaced.
        /// </summary>
        void CopyPart(int objnum, double fromTime, double toTime)
        {
            // Windows with more samples than this are regressed through a container object of
            // exactly this many points.
            const int maxPoints = 3999;
            // copy from chrom into noise object

            Obj orgObj = m_ChromReg.obj(objnum);

            int fromIndex = orgObj.Data.DataIndex(fromTime);
            int toIndex = orgObj.Data.DataIndex(toTime);

            // DataIndex can return a sample before toTime; stepping one further makes the window
            // reach toTime, provided a further column exists.
            if ((orgObj.Data[0,toIndex] < toTime) && (orgObj.Data.Cols > toIndex))
            {
                toIndex++;
            }
            // The window ends are snapped to actual sample times, and the later result and ASTM
            // ranges use these.
            fromTime = orgObj.Data[0, fromIndex];
            toTime = orgObj.Data[0, toIndex];

            // Inclusive count: indices 101 to 600 give 500 points.
            REP_nPoints = toIndex - fromIndex + 1;
            double stepSize = HelperFunctions.GetStepSize(m_ChromReg.obj(objnum));

            if (REP_nPoints > 1)
            {
                if (REP_nPoints > maxPoints)
                {
                    // number of points > max number of points for dop regression -> build container object
                    m_objNoise = new Obj(Obj.ObjType.OT_2Y, true, false, 1, maxPoints); // new points
                    m_objNoise.Data[0, "start"] = fromTime;
                    // Spreads maxPoints points over the same span as the source points, shrunk by
                    // one part in 10^7 so the container's last x stays just below toTime. Example:
                    // 8000 points at step 0.01 span 79.99, giving a step of about 0.0200075.
                    m_objNoise.Data[0, "step"] = (stepSize - (stepSize * 0.0000001)) * (REP_nPoints - 1) / (maxPoints - 1);
                    // The full-resolution samples live in this child, added to the container.
                    Obj childObj = new Obj(Obj.ObjType.OT_2Y, true, false, 1, REP_nPoints);
                    // copy data rows into the child Obj
                    childObj.CopyDataRow(orgObj, 1, 1, fromIndex, toIndex, 1, 1);
                    childObj.Data[0, "start"] = fromTime;
                    childObj.Data[0, "step"] = stepSize;
                    m_objNoise.AddObj(childObj);
                }
                else
                {
                    m_objNoise = new Obj(Obj.ObjType.OT_2Y, true, false, 1, REP_nPoints);
                    m_objNoise.CopyDataRow(orgObj, 1, 1, fromIndex, toIndex, 1, 1);
                    m_objNoise.Data[0, "start"] = fromTime;
                    m_objNoise.Data[0, "step"] = stepSize;
                }
            }
        }

        /// <summary>
        /// Fills a new Noise row for the window just regressed from Regress and m_objNoise and
        /// returns the row number.
        /// </summary>
        int copyNoiseResults(RegressionResult Regress, int sigNum, double startTime, double endTime)
        {
            m_NoiseTab.AddRows(1);
            // The new row is the last one, so its number equals the row count.
            int tabRow = m_NoiseTab.Rows;

            m_NoiseTab[tabRow, "signal"] = sigNum;
            m_NoiseTab[tabRow, "timeFrom"] = startTime;
            m_NoiseTab[tabRow, "timeTo"] = endTime;
            // K2 is the slope and K1 the intercept, as the baseline line below uses them.
            m_NoiseTab[tabRow, "drift"] = Regress.K2;
            m_NoiseTab[tabRow, "corrCoeff"] = Regress.CorrCoeff;
            // Noise is six regression standard deviations: a StdDev of 0.5 gives 3.0.
            m_NoiseTab[tabRow, "noise"] = 6 * (double)Regress.StdDev;
            m_NoiseTab[tabRow, "coeff_A0"] = Regress.K1;
            m_NoiseTab[tabRow, "coeff_A1"] = Regress.K2;
            m_NoiseTab[tabRow, "sd_A0"] = Regress.StdDevK1;
            m_NoiseTab[tabRow, "rsd_A0"] = Regress.RelStdDevK1;
            m_NoiseTab[tabRow, "tsd_A0"] = Regress.tStdDevK1;
            m_NoiseTab[tabRow, "sd_A1"] = Regress.StdDevK2;
            m_NoiseTab[tabRow, "rsd_A1"] = Regress.RelStdDevK2;
            m_NoiseTab[tabRow, "tsd_A1"] = Regress.tStdDevK2;

            // First and last sample times of the window; data columns are 1-based.
            double minTime = m_objNoise.Data[0, 1];
            double maxTime = m_objNoise.Data[0, m_objNoise.Data.Cols];

            m_NoiseTab[tabRow, "ResTimeFrom"] = minTime;
            m_NoiseTab[tabRow, "ResTimeTo"] = maxTime;

            // Two-point line along the fitted baseline, subtracted from a copy so m_objNoise keeps
            // the raw samples for the ASTM step.
            Obj baseline = new Obj(Obj.ObjType.OT_2Y, true, false, 1, 2);
            baseline.Data[0, 1] = minTime;
            baseline.Data[0, 2] = maxTime;
            baseline.Data[1, 1] = Regress.K2 * minTime + Regress.K1;
            baseline.Data[1, 2] = Regress.K2 * maxTime + Regress.K1;
            Obj y_obj = m_objNoise.Copy();
            y_obj.SubObj(baseline);
            y_obj.GetDataMinMax(1, minTime, maxTime, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minIndex, ref maxIndex);

            // Peak-to-peak of the residual after removing the linear drift.
            m_NoiseTab[tabRow, "noisePP"] = obj_max - obj_min;
            m_NoiseTab[tabRow, "Obj_X_Max"] = obj_x_max;

            return tabRow;
        }

        /// <summary>
        /// Chooses the ASTM cycle length for a window and returns the tier used: 1 for base 10 over
        /// spans above 60, 2 for base 1 over spans above 10, 3 for base 0.1 over spans above 1,
        /// else 0. A tier runs only if no earlier one succeeded, so at most one code is non-zero
        /// and the sum is that code.
        /// </summary>
        double checkASTM_noiseCalculation(double StartTime, double EndTime)
        {
            double timeRange = EndTime - StartTime;
            int cycleModifier;
            int noOfCycles = 0;
            int noiseCalc1 = 0, noiseCalc2 = 0, noiseCalc3 = 0;
            int X_length;

            // Within a tier, cycles are dropped and the cycle multiplier raised until each cycle
            // holds at least 7 samples.
            if (timeRange > 60.0)
            {
                SIG_timeRangeOfCycle = SIG_timeRangeOfCycle1;
                noOfCycles = (int)Math.Truncate(timeRange / SIG_timeRangeOfCycle);
                // Integer division, so Math.Truncate does not change the value.
                X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                cycleModifier = 1;
                while ((X_length < 7) && (noOfCycles > 0))
                {
                    noOfCycles--;
                    cycleModifier++;
                    X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                }
                if (noOfCycles > 0)
                {
                    SIG_timeRangeOfCycle = SIG_timeRangeOfCycle * (double)cycleModifier;
                    noiseCalc1 = 1;
                }
            }

            if (timeRange > 10.0 && noiseCalc1 == 0)
            {
                SIG_timeRangeOfCycle = SIG_timeRangeOfCycle2;
                noOfCycles = (int)Math.Truncate(timeRange / SIG_timeRangeOfCycle);
                X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                cycleModifier = 1;

                while ((X_length < 7) && (noOfCycles > 0))
                {
                    noOfCycles--;
                    cycleModifier++;
                    X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                }
                if (noOfCycles > 0)
                {
                    SIG_timeRangeOfCycle *= (double)(cycleModifier);
                    noiseCalc2 = 2;
                }
            }
            // Example: a 5-unit window of 300 samples starts with 50 cycles of 0.1 at 6 samples
            // each; dropping to 42 cycles gives 7 samples and a multiplier of 9, so the cycle
            // becomes 0.9.
            if (timeRange > 1.0 && noiseCalc2 == 0 && noiseCalc1 == 0)
            {
                SIG_timeRangeOfCycle = SIG_timeRangeOfCycle3;
                noOfCycles = (int)Math.Truncate(timeRange / SIG_timeRangeOfCycle);
                X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                cycleModifier = 1;
                while ((X_length < 7) && (noOfCycles > 0))
                {
                    noOfCycles--;
                    cycleModifier++;
                    X_length = (int)Math.Truncate((double)(m_objNoise.Data.Cols / noOfCycles));
                }
                if (noOfCycles > 0)
                {
                    SIG_timeRangeOfCycle *= (double)(cycleModifier);
                    noiseCalc3 = 3;
                }
            }
            return noiseCalc3 + noiseCalc2 + noiseCalc1;
        }

        /// <summary>
        /// Splits the current window into overlapping cycles, removes each cycle's own fitted line,
        /// and averages the cycles' peak-to-peak noise into SIG_ASTM_noise. Cycle slopes update
        /// SIG_PosDrift and SIG_NegDrift, and with more than two cycles the spread of the cycle
        /// baselines gives SIG_wander. Each cycle overwrites m_objNoise, which is restored at the
        /// end.
        /// </summary>
        void ASTM_noiseCalculation(int objNum)
        {
            double StartTime, EndTime, timeRange, timeShift, minTime;

            double noiseSum = 0.0;
            int noCycle = 0;

            StartTime = m_objNoise.Data[0, 1];
            EndTime = m_objNoise.Data[0, m_objNoise.Data.Cols];

            timeRange = (EndTime - StartTime);
            // Estimate only; the real cycle count replaces it after the loop.
            SIG_noOfCycles = (int)Math.Truncate(timeRange / SIG_timeRangeOfCycle);

            // With 10 percent overlap each cycle starts 90 percent of a cycle after the last: a
            // 0.9 cycle gives a shift of 0.81.
            timeShift = (100.0 - SIG_ASTM_percOverlapping) * SIG_timeRangeOfCycle / 100.0;

            m_keepNoiseObj = m_objNoise.Copy();

            Obj cycleNoiseObj;
            RegressionResult Regress;

            double A1;
            double A0;
            double yFrom, yTo;

            cycleNoiseObj = new Obj(Obj.ObjType.OT_2Y, true, false, 1, (int)Math.Truncate(1.1 * timeRange / timeShift));
            SIG_HighestNoise = 0.0;

            double midTime = (StartTime + EndTime) / 2.0;
            double start = StartTime;
            double end = StartTime + SIG_timeRangeOfCycle;

            minTime = StartTime;
            // The do-while runs at least one cycle, even if the first cycle ends past EndTime.
            do
            {
                noCycle++;
                // Re-reads each cycle from the chromatogram, replacing m_objNoise and REP_nPoints
                // with the snapped cycle.
                CopyPart(objNum, start, end);
                // 99 percent confidence here, unlike the 95 of the whole-window fit.
                Regress = m_objNoise.DataRegression(0, m_objNoise, 1, true, RegressionType.enLinear, false, 99.0);

                Obj temparrayObj = new Obj(Obj.ObjType.OT_2Y, true, false, 1, 2);

                temparrayObj.Data[0, 1] = start;
                temparrayObj.Data[0, 2] = end;

                A1 = Regress.K2;
                A0 = Regress.K1;

                if (A1 > SIG_PosDrift)
                    SIG_PosDrift = A1;


                if (A1 < SIG_NegDrift)
                    SIG_NegDrift = A1;

                yFrom = A1 * start + A0;
                yTo = A1 * end + A0;

                temparrayObj.Data[1, 1] = yFrom;
                temparrayObj.Data[1, 2] = yTo;

                // Removes the cycle's own line so the min and max below measure noise around its
                // local drift.
                m_objNoise.SubObj(temparrayObj);

                m_objNoise.GetDataMinMax(1, start, end, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minIndex, ref maxIndex);

                double noiseMaxMin = (double)(obj_max - obj_min);

                noiseSum += noiseMaxMin;
                midTime = (start + end) / 2.0;

                if (noiseMaxMin > SIG_HighestNoise)
                {
                    SIG_HighestNoise = noiseMaxMin;
                }

                // One column per cycle: its midpoint and the fitted baseline value there, used for
                // the wander fit.
                cycleNoiseObj.Data[0, noCycle] = midTime;
                cycleNoiseObj.Data[1, noCycle] = A1 * midTime + A0;

                // minTime keeps the first midpoint; midTime ends as the last, and the wander line
                // spans the two.
                if (noCycle == 1)
                {
                    minTime = midTime;
                }
                start += timeShift;
                end += timeShift;
            } while (end <= EndTime);
            SIG_noOfCycles = noCycle;
            // Mean peak-to-peak noise: cycles of 2.0, 3.0 and 4.0 give 3.0.
            SIG_ASTM_noise = noiseSum / SIG_noOfCycles;

            // Wander needs a line through at least three midpoint values.
            if (SIG_noOfCycles > 2)
            {
                Obj regObjWander = new Obj(Obj.ObjType.OT_2Y, true, false, 1, SIG_noOfCycles);

                regObjWander.CopyDataRow(cycleNoiseObj, 0, 0, 1, SIG_noOfCycles, 0, 1); // copy x and y into regObjWander 
                regObjWander.CopyDataRow(cycleNoiseObj, 1, 1, 1, SIG_noOfCycles, 1, 1);

                Regress = regObjWander.DataRegression(0, regObjWander, 1, true, RegressionType.enLinear, false, 99.0);

                Obj temparray = new Obj(Obj.ObjType.OT_2Y, true, false, 1, 2);

                temparray.Data[0, 1] = minTime;
                temparray.Data[0, 2] = midTime;

                A1 = Regress.K2;
                A0 = Regress.K1;

                yFrom = A1 * minTime + A0;
                yTo = A1 * midTime + A0;

                temparray.Data[1, 1] = yFrom;
                temparray.Data[1, 2] = yTo;

                // Wander is the peak-to-peak spread of the cycle baselines around their own linear
                // trend.
                regObjWander.SubObj(temparray);

                regObjWander.GetDataMinMax(1, minTime, midTime, ref obj_x_min, ref obj_x_max,
                  ref obj_min, ref obj_max, ref minIndex, ref maxIndex);

                SIG_wander = obj_max - obj_min;
            }
            // Restores the whole-window data that the cycles overwrote.
            m_objNoise = m_keepNoiseObj.Copy();
        }

        /// <summary>
        /// Only the RegLib is released; the other registry handles are not disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_rlib != null)
                    m_rlib.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };
};
