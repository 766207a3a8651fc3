/*
 * Fits segments to sample data by driving a pluggable SegGenAlg_Base with an absolute-error limit,
 * either once at AbsErrorInit or by searching for the limit that brings the segment count close to
 * SegCountTarget. Generate chooses the path from the stopping criterion. segmentcountoptimization
 * first walks the limit down and then up by fixed multipliers to bracket the target count, then
 * bisects between the bracketing results until their counts differ by less than SegCountTol. The
 * algorithm instance is shared state: each run sets Algorithm.AbsErrorLimit before calling
 * Algorithm.Generate. Results with code 0 or 1 get their segment y values clamped to the range
 * limits, and trace lines are collected only while TraceOn is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.LCSystem.Emulation.Foundation
{
    /********************************************** class SegmentGenerator: ***********************************************/
    public class SegmentGenerator
    {
        #region types
        /// <summary>
        /// Selects the path in Generate. SegmentCountTarget_Constraint and
        /// YErrorMaxElseSegmentCount_Constraint both run the count search, and the latter skips the
        /// upward bracketing. YErrorMax_Constraint and AbsoluteError both fall to the one-shot
        /// default branch.
        /// </summary>
        public enum StoppingCriterias
        {
            YErrorMax_Constraint,
            SegmentCountTarget_Constraint,
            YErrorMaxElseSegmentCount_Constraint,
            AbsoluteError
        }
        #endregion
        # region Internal Variables:
        /// <summary>
        /// Exposed through Algorithm, so the caller shares this instance; its AbsErrorLimit is
        /// overwritten on every generation run here.
        /// </summary>
        SegGenAlg_Base mAlgorithm;
        StoppingCriterias mStoppingCriterion;
        double mAbsErrorInit;
        double mAbsErrorMultiplierUp;
        double mAbsErrorMultiplierDown;
        /// <summary>
        /// Caps the downward and the upward bracketing walks separately, each at this many steps.
        /// </summary>
        int mUniDirStepCountMax;
        int mSegCountTarget;
        /// <summary>
        /// Bisection stops once the upper-bound count plus this tolerance exceeds the lower-bound
        /// count.
        /// </summary>
        int mSegCountTol;
        int mBisectStepCountMax;
        /// <summary>
        /// When true, Generate clamps result y values to [mRangeLimitLo, mRangeLimitHi]; the
        /// setters keep Hi at least 0.1 above Lo.
        /// </summary>
        bool mDoRangeLimiting;
        double mRangeLimitLo;
        double mRangeLimitHi;
        # endregion
        #region properties:
        public SegGenAlg_Base Algorithm
        {
            get { return mAlgorithm; }
            set { mAlgorithm = value; }
        }
        public StoppingCriterias StoppingCriteriaMode
        {
            get { return mStoppingCriterion; }
            set { mStoppingCriterion = value; }
        }
        public double AbsErrorInit
        {
            get { return mAbsErrorInit; }
            set
            {
                // Non-positive values are ignored and the previous start limit is kept, because a
                // zero start would stay zero under every multiply and divide in the search.
                if (value > 0)
                {
                    mAbsErrorInit = value;
                }
            }
        }
        public double AbsErrorMultiplierUp
        {
            get { return mAbsErrorMultiplierUp; }
            // Clamped to [1.1, 10], so each upward step grows the limit by at least 10% and at
            // most tenfold; for example 20 becomes 10 and 1.0 becomes 1.1.
            set { mAbsErrorMultiplierUp = Math.Min(10, Math.Max(1.1, value)); }
        }
        public double AbsErrorMultiplierDown
        {
            get { return mAbsErrorMultiplierDown; }
            // Same [1.1, 10] clamp; the downward walk divides the limit by this value.
            set { mAbsErrorMultiplierDown = Math.Min(10, Math.Max(1.1, value)); }
        }
        public int UniDirStepCountMax
        {
            get { return mUniDirStepCountMax; }
            // Clamped to [1, 50], so a walk that is needed always takes at least one step.
            set { mUniDirStepCountMax = Math.Min(50, Math.Max(1, value)); }
        }
        public int SegCountTarget
        {
            get { return mSegCountTarget; }
            // Clamped to [5, 500]; both walks and the bisection compare segment counts against
            // this target.
            set { mSegCountTarget = Math.Min(500, Math.Max(5, value)); }
        }
        public int SegCountTol
        {
            get { return mSegCountTol; }
            // At least 2, with no upper clamp.
            set { mSegCountTol = Math.Max(2, value); }
        }
        public int BisectStepCountMax
        {
            get { return mBisectStepCountMax; }
            // Clamped to [1, 100], so bisection always runs at least once when it is entered.
            set { mBisectStepCountMax = Math.Min(100, Math.Max(1, value)); }
        }
        public bool DoRangeLimiting
        {
            get { return mDoRangeLimiting; }
            set { mDoRangeLimiting = value; }
        }
        public double RangeLimitLo
        {
            get { return mRangeLimitLo; }
            set
            {
                mRangeLimitLo = value;
                // Pushes Hi up when needed so Hi stays at least 0.1 above Lo; with Hi at 100,
                // setting Lo to 150 moves Hi to 150.1.
                mRangeLimitHi = Math.Max(mRangeLimitLo + 0.1, mRangeLimitHi);
            }
        }
        public double RangeLimitHi
        {
            get { return mRangeLimitHi; }
            set
            {
                mRangeLimitHi = value;
                // Mirror of the Lo setter: with Lo at 0, setting Hi to -5 moves Lo to -5.1.
                mRangeLimitLo = Math.Min(mRangeLimitHi - 0.1, mRangeLimitLo);
            }
        }
        /// <summary>
        /// Public field; when true, each result's TraceInfo receives the step-by-step log built
        /// below.
        /// </summary>
        public bool TraceOn;
        #endregion
        #region api methods:
        /************************************** SegmentGenerator() (constructor): *********************************************/
        public SegmentGenerator()
        {
            // Set Default values:
            mAlgorithm = new SegGenAlg_PiecewiseLinear();
            // Defaults are written to the fields directly and bypass the setter clamps, but all of
            // them lie inside those ranges: the up multiplier is about 3.162, and the down
            // multiplier, the fourth root of 10, is about 1.778.
            mStoppingCriterion = StoppingCriterias.YErrorMaxElseSegmentCount_Constraint;
            mAbsErrorInit = 0.1;
            mAbsErrorMultiplierUp = Math.Sqrt(10);
            mAbsErrorMultiplierDown = Math.Sqrt(Math.Sqrt(10));
            mUniDirStepCountMax = 15;
            mSegCountTarget = 45;
            mSegCountTol = 10;
            mBisectStepCountMax = 30;
            mDoRangeLimiting = true;
            mRangeLimitLo = 0;
            mRangeLimitHi = 100; 
        }
        /********************************* SegmentGenerator.Generate(...): *****************************************/
        public SegGenOptimizationResult Generate(double[] sampleData, int idxStart, int idxEnd)
        {
            SegGenOptimizationResult sgr;
            switch (mStoppingCriterion)
            {
                case StoppingCriterias.SegmentCountTarget_Constraint:
                case StoppingCriterias.YErrorMaxElseSegmentCount_Constraint:
                    {
                        // Both count-driven modes share one search; the mode is read again inside
                        // it to decide whether to bracket upward.
                        sgr = segmentcountoptimization(
                            sampleData, idxStart, idxEnd);
                    }
                    break;
                case StoppingCriterias.YErrorMax_Constraint:        // one-shot optimization
                default:
                    {
                        List<string> traceInfo = new List<string>();
                        if (TraceOn)
                        {
                            traceInfo.Add("SegmentGenerator: Segment generation...");
                            traceInfo.Add("stopping criterion: '" +
                                mStoppingCriterion.ToString() + "'");
                        }

                        // One-shot run: a single generation at the initial limit, with no count
                        // target involved.
                        mAlgorithm.AbsErrorLimit = mAbsErrorInit;
                        sgr = new SegGenOptimizationResult(mAlgorithm.Generate(sampleData,
                                                       idxStart, idxEnd));

                        if (TraceOn)
                        {
                            // The reported error is the configured start limit, not a value read
                            // back from the result. Trace lines are attached only when tracing is
                            // on.
                            traceInfo.Add(string.Format("result: segment count "
                            + "{0}, absolute error: {1}",
                            sgr.Count, mAbsErrorInit));
                            sgr.TraceInfo.AddRange(traceInfo);
                        }
                    }
                    break;
            }
            // Range limiting applies to success (0) and to the lower-boundary-not-found case (1).
            // Results with the search codes -100 and -101 are returned unclamped.
            if (sgr.ResultCode == 0 || sgr.ResultCode == 1)
            {
                if (mDoRangeLimiting)
                {
                    sgr.SegGenResBase.Segments.DoRangeLimiting(mRangeLimitLo, mRangeLimitHi);
                }
            }
            return sgr;
        }
        /*********************************************** segmentcountoptimization: ***********************************************/
        private SegGenOptimizationResult segmentcountoptimization(double[] sampleData, int idxStart, int idxEnd)
        {
            List<string> tracingInfo = new List<string>();
            
            // Starting guess at AbsErrorInit. All three handles point to this one result object
            // until a walk replaces one of them, so a ResultCode written through one handle shows
            // through the others while they still alias.
            mAlgorithm.AbsErrorLimit = mAbsErrorInit;
            SegGenOptimizationResult sgrLu =
                new SegGenOptimizationResult(mAlgorithm.Generate(sampleData,
                                           idxStart, idxEnd));
            SegGenOptimizationResult sgrLo = sgrLu;
            SegGenOptimizationResult sgrHi = sgrLu;

            if (TraceOn)
            {
                tracingInfo.Add("SegmentGenerator: Segment count optimization...");
                tracingInfo.Add("stopping criterion: '" +
                    mStoppingCriterion.ToString() + "'");
                tracingInfo.Add(string.Format("absolute error init value: {0}",
                                mAbsErrorInit));
                trace_interval(tracingInfo, "starting guess", sgrLo, sgrHi);
            }
            //--------------------------------------------------------------------|lower boundary|
            if (TraceOn)
            {
                tracingInfo.Add("adjust lower absolute error boundary...");
            }
            // Downward walk: shrinks the limit from the starting result's error until the count
            // reaches SegCountTarget or the step cap is hit. If the start reports 0.1, the default
            // divisor of about 1.778 gives limits of about 0.0562, 0.0316 and 0.0178.
            mAlgorithm.AbsErrorLimit = sgrLo.AbsError;
            int uniDirStepsLo = 0;
            while (sgrLo.Count < mSegCountTarget && uniDirStepsLo < mUniDirStepCountMax)
            {
                mAlgorithm.AbsErrorLimit /= mAbsErrorMultiplierDown;
                sgrLo = new SegGenOptimizationResult
                    (mAlgorithm.Generate(sampleData, idxStart, idxEnd));
                uniDirStepsLo++;
                if (TraceOn)
                {
                    trace_interval(tracingInfo, string.Format(
                        "uniDirStepsLo # {0:D}", uniDirStepsLo), sgrLo, sgrHi);
                }
            }
            sgrLu = sgrLo;
            // If the last downward limit still gives fewer segments than the target, code 1 is
            // set, the upper walk and bisection are skipped, and that last downward result is
            // returned.
            if (sgrLu.Count < mSegCountTarget)
            {
                sgrLu.ResultCode = 1;
                if (TraceOn)
                {
                    tracingInfo.Add("adjust lower absolute error boundary: "
                        + "not succeeded within max step count.");
                }
            }
            //--------------------------------------------------------------------|upper boundary|
            if (sgrLu.ResultCode == 0)
            {
                // In YErrorMaxElseSegmentCount mode the upper bound stays at the starting result,
                // so the limit is never raised above AbsErrorInit. If the start already met the
                // target, sgrLo and sgrHi are the same object, bisection is skipped, and the start
                // result is returned with code 0.
                if (mStoppingCriterion != StoppingCriterias.YErrorMaxElseSegmentCount_Constraint)
                {
                    if (TraceOn)
                    {
                        tracingInfo.Add("adjust upper absolute error boundary...");
                    }
                    // Upward walk: multiplies the limit until the count drops below the target.
                    // With the default factor of about 3.162, a start of 0.1 steps through 0.316,
                    // 1.0 and 3.16.
                    mAlgorithm.AbsErrorLimit = sgrHi.AbsError;
                    int uniDirStepsHi = 0;
                    while (sgrHi.Count >= mSegCountTarget && uniDirStepsHi < mUniDirStepCountMax)
                    {
                        mAlgorithm.AbsErrorLimit *= mAbsErrorMultiplierUp;
                        sgrHi = new SegGenOptimizationResult
                            (mAlgorithm.Generate(sampleData, idxStart, idxEnd));
                        uniDirStepsHi++;
                        if (TraceOn)
                        {
                            trace_interval(tracingInfo, string.Format(
                                "uniDirStepsHi # {0:D}", uniDirStepsHi), sgrLo, sgrHi);
                        }
                    }
                    sgrLu = sgrHi;
                    // If the count is still at or above the target when the cap is reached, the
                    // code is set to -100 and bisection is skipped.
                    if (sgrLu.Count >= mSegCountTarget)
                    {
                        sgrLu.ResultCode = -100;
                        if (TraceOn)
                        {
                            tracingInfo.Add("ADJUST UPPER ABSOLUTE ERROR BOUNDARY: "
                                + "NOT SUCCEEDED WITHIN MAX STEP COUNT!");
                        }
                    }
                }
                else if (TraceOn)
                {
                    tracingInfo.Add("don't adjust upper absolute error boundary.");
                }
            }

            //--------------------------------------------------------------------|bisection|
            if (sgrLu.ResultCode == 0)
            {
                // Bisects only when the bracket has width. Equal errors occur, for example, when
                // both handles still hold the starting result.
                if (sgrLo.AbsError < sgrHi.AbsError)
                {
                    if (TraceOn)
                    {
                        tracingInfo.Add("bisection...");
                        trace_interval(tracingInfo, "bisection step # 0",
                            sgrLo, sgrHi);
                    }
                    // The interpolation weight given to the upper bound's error lies between these
                    // two values.
                    double bisectMixRatioLo = 0.75;
                    double bisectMixRatioHi = 0.50;
                    double bisectMixRatioInterval = bisectMixRatioLo - bisectMixRatioHi;
                    int bisectSteps = 0;
                    bool segmentCount_Converged = false;
                    while (!segmentCount_Converged
                           && bisectSteps < mBisectStepCountMax)
                    {
                        // The weight grows with the count gap relative to the tolerance. With tol
                        // 10, a gap of 9 (counts 40 and 31) gives (10/10 − 1)/3 = 0, so 0.50, a
                        // plain midpoint. A gap of 39 gives (40/10 − 1)/3 = 1, so 0.75. The weight
                        // is capped at 0.75 but not clamped from below, so a gap under tol − 1
                        // gives less than 0.50.
                        double bisectMixRatio = bisectMixRatioHi +
                            bisectMixRatioInterval * Math.Min(1.0, ((
                                (double)(sgrLo.Count - sgrHi.Count + 1)
                                    / (double)mSegCountTol) - 1) / 3);
                        if (TraceOn)
                        {
                            tracingInfo.Add
                                (string.Format("  bisectMixRatio {0,16:G10}",
                                                bisectMixRatio));
                        }
                        // The new limit is the weighted mix of the two bound errors; errors 0.02
                        // and 0.06 at weight 0.75 give 0.25·0.02 + 0.75·0.06 = 0.05.
                        mAlgorithm.AbsErrorLimit = (1 - bisectMixRatio)
                            * sgrLo.AbsError + bisectMixRatio * sgrHi.AbsError;
                        sgrLu = new SegGenOptimizationResult
                            (mAlgorithm.Generate(sampleData, idxStart, idxEnd));
                        // A count above the target replaces the lower bound, and a count equal to
                        // or below it replaces the upper bound. The upper bound enters bisection
                        // with fewer segments than the target, so it never holds more than the
                        // target.
                        if (sgrLu.Count > mSegCountTarget)
                        {
                            sgrLo = sgrLu;
                        }
                        else
                        {
                            sgrHi = sgrLu;
                        }
                        bisectSteps++;
                        if (TraceOn)
                        {
                            trace_interval(tracingInfo, string.Format(
                                "bisection step # {0,2:D}", bisectSteps), sgrLo, sgrHi);
                        }
                        // Converged when the count gap is below the tolerance; with tol 10, counts
                        // 52 and 43 converge because 43 + 10 > 52.
                        segmentCount_Converged = (sgrHi.Count
                            + mSegCountTol > sgrLo.Count);
                    }
                    if (TraceOn)
                    {
                        trace_interval(tracingInfo, "bisection done", sgrLo, sgrHi);
                    }
                    // The upper bound is returned, so the result has at most SegCountTarget
                    // segments; -101 marks a loop ended by the step cap instead of by convergence.
                    sgrLu = sgrHi;
                    if (!segmentCount_Converged)
                    {
                        sgrLu.ResultCode = -101;
                        if (TraceOn)
                        {
                            tracingInfo.Add("BISECTION: NOT SUCCEEDED WITHIN MAX "
                              + "STEP COUNT!");
                        }
                    }
                }
                else
                {
                    if (TraceOn)
                    {
                        tracingInfo.Add("don't bisect, invalid absolute error interval.");
                    }
                }
            }
            //---------------------------------------------------------
            if (TraceOn)
            {
                trace_interval(tracingInfo, "last interval", sgrLo, sgrHi);
                // Reports the returned result, which may be sgrLo, sgrHi or the starting result
                // depending on which stage ended the search.
                tracingInfo.Add(string.Format("result: segment count: {0:D}, "
                            + "absolute error: {1:G}, "
                            + "result code: {2:D}", sgrLu.Count, sgrLu.AbsError, sgrLu.ResultCode));
                // Maps the final code to a summary line. 0 also covers runs that needed no
                // bisection; 1 and -100 are the two failed bracketing walks; -101 is the bisection
                // cap.
                switch (sgrLu.ResultCode)
                {
                    case -101:
                        tracingInfo.Add("SEGMENTGENERATOR: SEGMENT COUNT "
                            + "OPTIMIZATION: BISECTION: MAX. STEP COUNT REACHED "
                            + "W/O CONVERGENCE!");
                        break;
                    case -100:
                        tracingInfo.Add(string.Format("SEGMENTGENERATOR: "
                            + "SEGMENT COUNT OPTIMIZATION: BISECTION "
                            + "INTERVAL SETUP: DIDN'T FIND ABSERRORLIMIT HIGHER "
                            + "BOUNDARY WITH SEGMENT COUNT < {0}!",
                            mSegCountTarget));
                        break;
                    case 0:
                        tracingInfo.Add("SegmentGenerator: Segment count "
                            + "optimization: segment count tolerance/"
                            + "absolute error satisfied, converged.");
                        break;
                    case 1:
                        tracingInfo.Add(string.Format("SegmentGenerator: Segment count "
                            + "optimization: Bisection interval setup: didn't find "
                            + "AbsErrorLimit lower boundary with segment count "
                            + ">= {0}.", mSegCountTarget));
                        break;
                }
                // The log is attached only when tracing, matching the one-shot path.
                sgrLu.TraceInfo.AddRange(tracingInfo);
            }
            return sgrLu;
        }
        private void trace_interval(List<string> traceInfo, string annotation,
            SegGenOptimizationResult sgr_lo, SegGenOptimizationResult sgr_hi)
        {// trace Interval:
            // Left-aligns the annotation to 25 characters, then prints both bounds' counts and
            // errors in fixed-width columns so successive steps line up.
            traceInfo.Add(string.Format("{0,-25}" // annotation,
                + ": segment count [{1,4:D},{2,4:D} ], absolute error "
            + "[{3,16:G10}, {4,16:G10} ]", annotation, sgr_lo.Count,
                 sgr_hi.Count, sgr_lo.AbsError, sgr_hi.AbsError));
        }
        #endregion
    } /***** class SegmentGenerator *****/
}
