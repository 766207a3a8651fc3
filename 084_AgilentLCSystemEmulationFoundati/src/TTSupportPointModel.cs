/*
 * Keeps a table of support points, each an x value with a parameter value, rounded to two
 * resolutions, and derives three lists from it on demand. The first is a validated list with x
 * rising. The second is a cropped and closed list: it starts at an initial-condition point, is cut
 * at a stop x and can be extended to a steady-state x. The third is a time-table list in which
 * points at or before zero are folded away. Each stage has a dirty flag that the setters clear,
 * and each stage's getter first runs the stage before it, so a read recomputes only stale stages.
 * The closed list is also turned into segment vectors of linear or curve segments.
 */
using System;
using System.Collections.Generic;

namespace Agilent.LCSystem.Emulation.Foundation
{
    public class TTSupportPointModel
    {
        /// <summary>
        /// Rounds every x value entering the model: added points, the stop x and the explicit
        /// initial-condition and steady-state x values.
        /// </summary>
        public readonly RoundToResolution RounderXValues;
        public double XValueResolution { get { return RounderXValues.Resolution; } }

        /// <summary>
        /// Rounds every parameter value entering the model: the initial condition, added points and
        /// points made by interpolation.
        /// </summary>
        public readonly RoundToResolution RounderParamValues;
        public double ParamValueResolution { get { return RounderParamValues.Resolution; } }

        /// <summary>
        /// Holds points in insertion order until Validation runs; after that it is replaced by a
        /// copy of the validated list, so it then holds only the kept points.
        /// </summary>
        List<TTSupportPointBase> mlSP_Set;
        /// <summary>
        /// Returns clones, so callers can edit the points without changing the model.
        /// </summary>
        public List<TTSupportPointBase> SP_Set_Items { get { return getdeepcopy(mlSP_Set); } }
        public int SP_Set_Count { get { return mlSP_Set.Count; } }
        double mInitialCondition;
        /// <summary>
        /// Clearing mValidated rather than only the crop flag makes the next read rerun Validation,
        /// which in turn marks the crop stage stale.
        /// </summary>
        public double InitialCondition { get { return mInitialCondition; } set { mInitialCondition = RounderParamValues.RoundMidPointToLower(value); mValidated = false; } }

        /// <summary>
        /// The flags form a chain: validated, then cropped and closed, then time-table optimized;
        /// each stage recomputes only when its own flag is false.
        /// </summary>
        bool mValidated;
        List<TTSupportPointBase> mlSP_Validated;
        public List<TTSupportPointBase> SP_Validated_Items { get { Validation(); return getdeepcopy(mlSP_Validated); } }
        public int SP_Validated_Count { get { Validation(); return mlSP_Validated.Count; } }

        double mInitConditionExplicitSPXValue;
        /// <summary>
        /// A negative value (the constructor uses -1) means no explicit initial-condition x; the
        /// crop step uses it only when it is zero or more.
        /// </summary>
        public double InitConditionExplicitSPXValue { get { return mInitConditionExplicitSPXValue; } set { mInitConditionExplicitSPXValue = RounderXValues.RoundMidPointToLower(value); mCroppedAndClosed = false; } }
        double mSteadyStateExplicitSPXvalue;
        /// <summary>
        /// Clamped to zero or more; zero means no steady-state request, because the crop step needs
        /// a value above zero.
        /// </summary>
        public double SteadyStateExplicitSPXvalue { get { return mSteadyStateExplicitSPXvalue; } set { mSteadyStateExplicitSPXvalue = RounderXValues.RoundMidPointToLower(Math.Max(0.0, value)); mCroppedAndClosed = false; } }
        double mStopXValue;
        public double StopXValue
        {
            get { return mStopXValue; }
            set
            {
                mStopXValue = value;
                // A negative stop means no cropping, expressed as Double.MaxValue.
                if (mStopXValue < 0.0)
                    mStopXValue = Double.MaxValue;
                // MaxValue is kept unrounded, because rounding casts the quotient to int, which
                // cannot hold it.
                if (mStopXValue != Double.MaxValue)
                    mStopXValue = RounderXValues.RoundMidPointToLower(mStopXValue);
                mCroppedAndClosed = false;
            }
        }
        bool mCroppedAndClosed;
        List<TTSupportPointBase> mlSP_CroppedClosed;
        public List<TTSupportPointBase> SP_CroppedClosed_Items { get { CropAndClose(); return getdeepcopy(mlSP_CroppedClosed); } }
        public int SP_CroppedClosed_Count { get { CropAndClose(); return mlSP_CroppedClosed.Count; } }
        /// <summary>
        /// Cleared only when CropAndClose recomputes, so any earlier stage going stale reaches this
        /// stage through that call.
        /// </summary>
        bool mTimeTableOptimized;
        List<TTSupportPointBase> mlSP_TimeTableOptimized;
        public List<TTSupportPointBase> SP_TimeTableOptimized_Items { get { TimeTableOptimize(); return getdeepcopy(mlSP_TimeTableOptimized); } }
        public int SP_TimeTableOptimized_Count { get { TimeTableOptimize(); return mlSP_TimeTableOptimized.Count; } }
        
        /// <summary>
        /// Used by SetSegVRepresentation_LinSeg to choose whether a segment's last sample becomes a
        /// point of its own: always, only when the segment is not linked to the next one, or only
        /// for the final segment.
        /// </summary>
        public enum SegmentLinkageConversions { AlwaysAsUnlinked, AsSpecifiedByEachSegment, AlwaysAsLinked };

        /// <summary>
        /// Resolutions of zero or less fall back to 1.0 inside RoundToResolution.
        /// </summary>
        public TTSupportPointModel(double xValueResolution, double paramValueResolution)
        {
            RounderXValues = new RoundToResolution(xValueResolution);
            RounderParamValues = new RoundToResolution(paramValueResolution);
            mlSP_Set = new List<TTSupportPointBase>();
            mlSP_Validated = new List<TTSupportPointBase>();
            mInitialCondition = 0.0;
            mInitConditionExplicitSPXValue = -1.0f;
            mSteadyStateExplicitSPXvalue = 0.0f;
            mStopXValue = Double.MaxValue;
            mlSP_CroppedClosed = new List<TTSupportPointBase>();
            mlSP_TimeTableOptimized = new List<TTSupportPointBase>();
        }

        public void Clear() { mlSP_Set.Clear(); mValidated = false; }
        /// <summary>
        /// Stores a rounded clone, leaving the caller's point untouched. Points should be added in
        /// rising x; validation drops any point that falls behind an earlier kept one.
        /// </summary>
        public void Add(TTSupportPointBase ttspb)
        {
            TTSupportPointBase innerttspb = ttspb.Clone();
            innerttspb.XValue = RounderXValues.RoundMidPointToLower(innerttspb.XValue);
            innerttspb.ApplyParamResolution(new TTSupportPointBase.RoundFunc(RounderParamValues.RoundMidPointToLower));
            mlSP_Set.Add(innerttspb);
            mValidated = false;
        }
        /// <summary>
        /// The index refers to mlSP_Set, which after a validation is the filtered list, not the
        /// insertion order.
        /// </summary>
        public void RemoveAt(int idx) { mlSP_Set.RemoveAt(idx); mValidated = false; }

        public void Validation()
        {
            if (!mValidated)
            {
                validationfilter(mlSP_Set, mlSP_Validated);
                mValidated = true;
                // Copying back makes later Add and RemoveAt calls work on the filtered list.
                mlSP_Set = getdeepcopy(mlSP_Validated);
                mCroppedAndClosed = false;
            }
        }
        /// <summary>
        /// Keeps points whose x rises strictly, and for equal x keeps the last one. A point with
        /// smaller x than the current kept point is dropped. Example: x = 0, 5, 5, 3, 7 gives 0,
        /// the second 5, and 7; the 3 is skipped.
        /// </summary>
        void validationfilter(List<TTSupportPointBase> unfiltered, List<TTSupportPointBase> filtered)
        {
            filtered.Clear();
            int unfilteredCount = unfiltered.Count;
            int idx = 0;
            while (idx < unfilteredCount)
            {
                int idxToPlaceLastAtIdx = idx;
                int nextIdx = idx + 1;
                for (; nextIdx < unfilteredCount; nextIdx++)
                {
                    if (unfiltered[idx].XValue < unfiltered[nextIdx].XValue) break;
                    if (unfiltered[idx].XValue == unfiltered[nextIdx].XValue)
                        idxToPlaceLastAtIdx = nextIdx;
                }
                filtered.Add(unfiltered[idxToPlaceLastAtIdx]);
                idx = nextIdx;
            }
        }

        /// <summary>
        /// Fills the validated list straight from a segment vector, without running
        /// validationfilter, and marks it validated.
        /// </summary>
        public void SetSegVRepresentation_LinSeg(double initialCondition, SegmentVector sv, SegmentLinkageConversions slcMode)
        {
            mInitialCondition = RounderParamValues.RoundMidPointToLower(initialCondition);
            mlSP_Validated.Clear();
            int svCount = sv.Count;
            for (int segIdx = 0; segIdx < svCount; segIdx++)
            {
                SegmentCharacteristics sc = sv.GetSegmentCharacteristics(segIdx);
                double xLastSample = RounderXValues.RoundMidPointToLower(sc.XLastSample);
                // Segments whose last sample lies before zero add nothing.
                if (xLastSample >= 0.0)
                {
                    double xStart = RounderXValues.RoundMidPointToLower(sc.XStart);
                    double yStart = RounderParamValues.RoundMidPointToLower(sc.YStart);
                    TTSupportPointLinSeg ttspls = new TTSupportPointLinSeg(xStart, yStart);
                    double yLastSample = RounderParamValues.RoundMidPointToLower(sc.YLastSample);
                    TTSupportPointLinSeg ttsplsLast = new TTSupportPointLinSeg(xLastSample, yLastSample);
                    // A start before zero is replaced by its value at x = 0. Example: start (-2,
                    // 0) and last sample (2, 8) give fraction 0.5, so the point becomes (0, 4).
                    if (ttspls.XValue < 0.0)
                    {
                        double yAtXZero = ttspls.InterpolateAtX(ttsplsLast, 0.0);
                        ttspls = new TTSupportPointLinSeg(0.0, yAtXZero);
                        ttspls.ApplyParamResolution(new TTSupportPointBase.RoundFunc(RounderParamValues.RoundMidPointToLower));
                    }
                    mlSP_Validated.Add(ttspls);
                    // The final segment always closes with its last sample; the mode decides this
                    // for the other segments.
                    bool usettsplsLast = (segIdx >= svCount - 1);
                    switch (slcMode)
                    {
                        case SegmentLinkageConversions.AlwaysAsUnlinked: usettsplsLast = true; break;
                        case SegmentLinkageConversions.AsSpecifiedByEachSegment:
                            usettsplsLast = usettsplsLast || (!sc.IsLinkedToNext); break;
                        default: break;
                    }
                    if (usettsplsLast) 
                        mlSP_Validated.Add(ttsplsLast);
                }
            }
            // Example: with resolution 0.1 and a first point at x = 2, a point (1.9, initial
            // condition) is inserted; a first point at x = 0 would give -0.1, so nothing is
            // inserted.
            if (0 < mlSP_Validated.Count) //Add a 'zero' (or resolution) time constraint to represent the initial condition plateau
            {
                TTSupportPointBase first = mlSP_Validated[0];
                double firstXValue = RounderXValues.RoundMidPointToLower(first.XValue - RounderXValues.Resolution);
                if (0.0 <= firstXValue)
                    mlSP_Validated.Insert(0, new TTSupportPointLinSeg(firstXValue, mInitialCondition));
            }
            mValidated = true;
            mlSP_Set = getdeepcopy(mlSP_Validated);
            mCroppedAndClosed = false;
        }

        /// <summary>
        /// Drops points inside runs of equal parameter values but keeps each run's first and last
        /// point, so interpolation across the plateau is unchanged. Example: values 5, 5, 5, 7 at x
        /// 0, 1, 2, 3 keep 5@0, 5@2 and 7@3.
        /// </summary>
        void redundancyfilter(List<TTSupportPointBase> unfiltered, List<TTSupportPointBase> filtered, bool removeSteadyStateReduncdancy)
        {
            int idx = 0;
            filtered.Clear();
            while (idx < unfiltered.Count)
            {
                filtered.Add(unfiltered[idx]);
                int nextIdx = idx + 1;
                for (; nextIdx < unfiltered.Count; nextIdx++)
                {
                    bool isRedundant = unfiltered[idx].ParamValueStart == unfiltered[nextIdx].ParamValueStart;
                    if (isRedundant)
                    {
                        // A middle point is redundant only if the point after it has the same
                        // value too and it is one of the three concrete point types; a trailing
                        // equal point is redundant exactly when removeSteadyStateReduncdancy is
                        // true.
                        if (nextIdx + 1 < unfiltered.Count)
                        {
                            Type t = unfiltered[nextIdx].GetType();
                            isRedundant = (unfiltered[nextIdx].ParamValueStart == unfiltered[nextIdx + 1].ParamValueStart) && (  
                                t == typeof(TTSupportPointLinSeg) || 
                                t == typeof(TTSupportPointCurveSeg_TypeWA) || 
                                t == typeof(TTSupportPointCurveSeg_TypeSL) );
                        }
                        else isRedundant = removeSteadyStateReduncdancy;
                    }
                    // A run ends at the first point that is not redundant, and that point becomes
                    // the next kept point.
                    if (!isRedundant) break;
                }
                idx = nextIdx;
            }
        }

        /// <summary>
        /// Runs Validation first, because the crop step reads the validated list.
        /// </summary>
        public void CropAndClose()
        {
            Validation();
            if (!mCroppedAndClosed)
            {
                cropandclosefilter(mlSP_Validated, mlSP_CroppedClosed);
                mCroppedAndClosed = true;
                mTimeTableOptimized = false;
            }
        }
        /// <summary>
        /// Example with initial condition 0 and no stop or explicit x: (2,0), (5,10), (8,10)
        /// becomes (2,0), (5,10). With a steady-state x of 12, (12,10) is appended and the result
        /// is (2,0), (5,10), (12,10).
        /// </summary>
        void cropandclosefilter(List<TTSupportPointBase> unfiltered, List<TTSupportPointBase> filtered)
        {
            int unfilteredCount = unfiltered.Count;
            List<TTSupportPointBase> prefiltered = new List<TTSupportPointBase>();
            double cropXValue = mStopXValue;
            // Both explicit x values are capped at the stop, so neither can extend the list past
            // the crop.
            double iniCondXValue = Math.Min(mInitConditionExplicitSPXValue, cropXValue);
            double steadyStateXValue = Math.Min(mSteadyStateExplicitSPXvalue, cropXValue);
            int unfilteredIdx = 0;
            for (; unfilteredIdx < unfilteredCount; unfilteredIdx++)
            {
                if (cropXValue < unfiltered[unfilteredIdx].XValue) break;
                prefiltered.Add(unfiltered[unfilteredIdx]);
            }
            // Needs a kept point before the crop and a dropped point after it, so there is
            // something to interpolate between.
            if ((unfilteredIdx < unfilteredCount) && (0 < unfilteredIdx)) //create a new ending with XValue equal to cropXValue
            {
                double cropParamValue = unfiltered[unfilteredIdx - 1].InterpolateAtX(unfiltered[unfilteredIdx], cropXValue);
                TTSupportPointLinSeg withAtCrop = new TTSupportPointLinSeg(cropXValue, cropParamValue);
                withAtCrop.ApplyParamResolution(new TTSupportPointBase.RoundFunc(RounderParamValues.RoundMidPointToLower));
                prefiltered.Add(withAtCrop);
            }
            // This is the x of the last point in the leading run at the initial condition; it is 0
            // if the first point differs, and MaxValue if the list is empty.
            double iniCondTTSPXValue = getinitialcondspeffectivexvalue(prefiltered);
            double eff_x_for_lower = iniCondTTSPXValue;
            // An explicit initial-condition x can only move the start earlier, never later.
            if (iniCondXValue >= 0.0)
                eff_x_for_lower = Math.Min(iniCondXValue, eff_x_for_lower);
            if (eff_x_for_lower == Double.MaxValue) eff_x_for_lower = 0.0;
            //Insert a value at 'begin' (always) sets the initial value in the segments to the lower value for that initial xvalue under consideration
            prefiltered.Insert(0, new TTSupportPointLinSeg(eff_x_for_lower, mInitialCondition));
            
            List<TTSupportPointBase> validationfiltered = new List<TTSupportPointBase>();
            // The inserted start point loses to an existing point at the same x, and points with
            // smaller x after it are dropped, so the leading plateau collapses to one point.
            validationfilter(prefiltered, validationfiltered);
            prefiltered = validationfiltered;
            double _;
            // The discard variable receives the last point's parameter value, which the extension
            // below reuses as a flat continuation.
            double steadyStateTTSPXValue = getsteadystatespeffectivexvalue(prefiltered, out _);
            bool steadyStateRequest = steadyStateXValue > 0.0;
            if (steadyStateRequest && (steadyStateTTSPXValue < steadyStateXValue)) //must append and 'extend' the last time constraint
            {
                TTSupportPointLinSeg lastTTSP = new TTSupportPointLinSeg(steadyStateXValue, _);
                prefiltered.Add(lastTTSP);
            }
            List<TTSupportPointBase> redundancyfiltered = new List<TTSupportPointBase>();
            validationfilter(prefiltered, redundancyfiltered);
            // Without a steady-state request, a trailing point equal to its predecessor is
            // removed; with one, the extended end point is kept.
            redundancyfilter(redundancyfiltered, filtered, ! steadyStateRequest);
        }

        public double GetInitialCondSPEffectiveXValue()
        {
            Validation();
            return getinitialcondspeffectivexvalue(mlSP_Validated);
        }
        /// <summary>
        /// Example with initial condition 0: values 0, 0, 3 at x 1, 4, 6 give 4; values 3, 0 give
        /// 0; an empty list gives MaxValue.
        /// </summary>
        double getinitialcondspeffectivexvalue(List<TTSupportPointBase> spItems)
        {
            double eff_xvalue = Double.MaxValue;
            int spItemsCount = spItems.Count;
            int idx = 0;
            for (; idx < spItemsCount; idx++)
            {
                if (spItems[idx].ParamValueStart != mInitialCondition) break;
            }
            if (0 < spItemsCount)
            {
                if (0 < idx)
                    eff_xvalue = spItems[idx - 1].XValue;
                else eff_xvalue = 0;
            }
            return eff_xvalue;
        }
        public double GetSteadyStateSPEffectiveXValue(out double paramValue_steadyState)
        {
            Validation();
            return getsteadystatespeffectivexvalue(mlSP_Validated, out paramValue_steadyState);
        }

        /// <summary>
        /// Returns the last point's x and value, or 0 and the initial condition when the list is
        /// empty.
        /// </summary>
        double getsteadystatespeffectivexvalue(List<TTSupportPointBase> spItems, out double paramValue_steadyState)
        {
            double eff_xvalue = 0.0;
            paramValue_steadyState = mInitialCondition;
            int topIdx = spItems.Count - 1;
            if (0 <= topIdx)
            {
                eff_xvalue = spItems[topIdx].XValue;
                paramValue_steadyState = spItems[topIdx].ParamValueStart;
            }
            return eff_xvalue;
        }

        /// <summary>
        /// The closed list always holds at least its start point, so index 0 exists.
        /// </summary>
        public SegmentVector GetSegVRepresentation_LinSeg()
        {
            CropAndClose();
            double firstX = mlSP_CroppedClosed[0].XValue;
            SegmentVector svret = new SegmentVector(firstX, RounderXValues.Resolution);
            int spCount = mlSP_CroppedClosed.Count;
            double tempXval = firstX;
            for (int idx = 0; idx < spCount-1; idx++)
            {
                TTSupportPointBase thisTTSP = mlSP_CroppedClosed[idx];
                TTSupportPointBase nextTTSP = mlSP_CroppedClosed[idx + 1];
                // The width is measured from where the previous segment actually ended, so
                // rounding does not add up across segments.
                svret.AppendSegment(new SegmentLinear(RounderXValues.Resolution, nextTTSP.XValue - tempXval, thisTTSP.ParamValueStart, nextTTSP.ParamValueStart));
                SegmentCharacteristics sc = svret.GetSegmentCharacteristics(svret.Count - 1);
                tempXval = sc.XEnd; //tempXnext - tempXval may not equals nextTTSP.XValue - tempXval at resolution limits
            }
            TTSupportPointBase lastTTSP = mlSP_CroppedClosed[spCount - 1];
            // A closing constant segment holds the last value after the final point.
            svret.AppendSegment(new SegmentLinear(RounderXValues.Resolution, 1, lastTTSP.ParamValueStart, lastTTSP.ParamValueStart));
            return svret;
        }
        /// <summary>
        /// Like GetSegVRepresentation_LinSeg, but each segment's shape comes from the type of its
        /// starting point, and curve segments take that point's CurveNumber.
        /// </summary>
        public SegmentVector GetSegVRepresentation_AllSegTypes()
        {
            CropAndClose();
            double firstX = mlSP_CroppedClosed[0].XValue;
            SegmentVector svret = new SegmentVector(firstX, RounderXValues.Resolution);
            int spCount = mlSP_CroppedClosed.Count;
            double tempXval = firstX;
            for (int idx = 0; idx < spCount - 1; idx++)
            {
                TTSupportPointBase thisTTSP = mlSP_CroppedClosed[idx];
                TTSupportPointBase nextTTSP = mlSP_CroppedClosed[idx + 1];
                Type tt = thisTTSP.GetType();
                if (tt == typeof(TTSupportPointLinSeg))
                {
                    TTSupportPointLinSeg thisTTSPLS = (TTSupportPointLinSeg)thisTTSP;
                    svret.AppendSegment(new SegmentLinear(RounderXValues.Resolution, nextTTSP.XValue - tempXval, thisTTSPLS.ParamValue, nextTTSP.ParamValueStart));
                }
                else if (tt == typeof(TTSupportPointCurveSeg_TypeWA))
                {
                    TTSupportPointCurveSeg_TypeWA thisTTSPCSWA = (TTSupportPointCurveSeg_TypeWA)thisTTSP;
                    svret.AppendSegment(new SegmentParametricCurve_TypeWA(RounderXValues.Resolution, nextTTSP.XValue - tempXval, thisTTSPCSWA.ParamValue, nextTTSP.ParamValueStart, thisTTSPCSWA.CurveNumber));
                }
                else if (tt == typeof(TTSupportPointCurveSeg_TypeSL))
                {
                    TTSupportPointCurveSeg_TypeSL thisTTSPCSSL = (TTSupportPointCurveSeg_TypeSL)thisTTSP;
                    svret.AppendSegment(new SegmentParametricCurve_TypeSL(RounderXValues.Resolution, nextTTSP.XValue - tempXval, thisTTSPCSSL.ParamValue, nextTTSP.ParamValueStart, thisTTSPCSSL.CurveNumber));
                }
                SegmentCharacteristics sc = svret.GetSegmentCharacteristics(svret.Count - 1);
                tempXval = sc.XEnd; //tempXnext - tempXval may not equals nextTTSP.XValue - tempXval at resolution limits
            }
            TTSupportPointBase lastTTSP = mlSP_CroppedClosed[spCount - 1];
            svret.AppendSegment(new SegmentLinear(RounderXValues.Resolution, 1, lastTTSP.ParamValueStart, lastTTSP.ParamValueStart));
            return svret;
        }

        /// <summary>
        /// Drops points at x of zero or less. When the first positive point differs from the
        /// initial condition, a point at x = 0 is put in their place if its value also differs.
        /// </summary>
        public void TimeTableOptimize()
        {
            CropAndClose();
            if (!mTimeTableOptimized)
            {
                mlSP_TimeTableOptimized.Clear();
                if (mlSP_CroppedClosed.Count > 0)
                {
                    int spCount = mlSP_CroppedClosed.Count;
                    int idx = 0;
                    // The loop stops at the first point with x above zero.
                    for (; idx < spCount && mlSP_CroppedClosed[idx].XValue <= 0.0; idx++) ;
                    if (idx > 0 && idx < spCount && mlSP_CroppedClosed[idx].ParamValueStart != mInitialCondition)
                    {
                        TTSupportPointLinSeg ttsplszero = new TTSupportPointLinSeg(0.0, mlSP_CroppedClosed[idx - 1].InterpolateAtX(mlSP_CroppedClosed[idx], 0.0));
                        ttsplszero.ApplyParamResolution(new TTSupportPointBase.RoundFunc(RounderParamValues.RoundMidPointToLower));

                        // Example with initial condition 0: (0,0), (5,10) interpolates 0 at x = 0,
                        // which matches the initial condition, so the result is just (5,10);
                        // (0,4), (5,10) keeps (0,4).
                        if (ttsplszero.ParamValueStart != mInitialCondition)
                            mlSP_TimeTableOptimized.Add(ttsplszero);
                    }
                    for (int ii = idx; ii < spCount; ii++)
                        mlSP_TimeTableOptimized.Add(mlSP_CroppedClosed[ii].Clone());
                }
                mTimeTableOptimized = true;
            }
        }

        /// <summary>
        /// Clones every point, so the returned list shares no point objects with the model.
        /// </summary>
        List<TTSupportPointBase> getdeepcopy(List<TTSupportPointBase> listIn)
        {
            List<TTSupportPointBase> listRet = new List<TTSupportPointBase>();
            foreach (TTSupportPointBase ttspb in listIn)
                listRet.Add(ttspb.Clone());
            return listRet;
        }
    }

    public class RoundToResolution
    {
        public readonly double Resolution = 1.0;
        public RoundToResolution(double resolution)
        {
            // A resolution of zero or less keeps the default 1.0, which avoids dividing by zero.
            if (resolution > 0.0)
                Resolution = resolution;
        }
        public double RoundMidPointToLower(double valueIn)
        {
            return RoundMidPointToLowerToResolution(valueIn, Resolution);
        }
        public static double RoundMidPointToLowerToResolution(double valueIn, double resolution)
        {
            // Example with resolution 0.5: 1.2 gives 2.9 before flooring, so the result is 1.0; a
            // value exactly halfway goes to the higher multiple, so 1.25 gives 1.5 and -0.25 gives
            // 0.
            return resolution * (int)Math.Floor(valueIn / resolution + 0.5);
        }
    }

    /// <summary>
    /// Base of the support points: an x value plus a start value, with cloning, rounding and
    /// interpolation toward the following point.
    /// </summary>
    public abstract class TTSupportPointBase
    {
        public double XValue;

        public TTSupportPointBase() { XValue = 0.0; }
        public TTSupportPointBase(double xValue) { XValue = xValue; }
        public abstract TTSupportPointBase Clone();
        /// <summary>
        /// Subclasses call this from Clone to copy the shared x value before copying their own
        /// fields.
        /// </summary>
        protected void clone(TTSupportPointBase ttspb) { ttspb.XValue = XValue; }

        public abstract double ParamValueStart { get; }
        public delegate double RoundFunc(double v);
        public abstract void ApplyParamResolution(RoundFunc delRF);
        /// <summary>
        /// Returns this point's segment value at atXValue, where the segment runs from this point
        /// to nextTTSP.
        /// </summary>
        public abstract double InterpolateAtX(TTSupportPointBase nextTTSP, double atXValue);
    }

    public class TTSupportPointLinSeg : TTSupportPointBase
    {
        public double ParamValue;
        public TTSupportPointLinSeg() { ParamValue = 0.0; }
        public TTSupportPointLinSeg(double xValue, double paramValue) : base(xValue) { ParamValue = paramValue; }
        public TTSupportPointLinSeg(TTSupportPointBase ttspb) : this(ttspb.XValue, ttspb.ParamValueStart) { }
        public override TTSupportPointBase Clone() { TTSupportPointLinSeg ttsplsret = new TTSupportPointLinSeg(); clone(ttsplsret); ttsplsret.ParamValue = ParamValue; return ttsplsret; }

        public override double ParamValueStart { get { return ParamValue; } }
        public override void ApplyParamResolution(RoundFunc delRF) { ParamValue = delRF.Invoke(ParamValue); }
        /// <summary>
        /// Linear blend without clamping. Example: (2,0) to (6,8) at x = 3 gives fraction 0.25 and
        /// value 2; an x outside the range extrapolates.
        /// </summary>
        public override double InterpolateAtX(TTSupportPointBase nextTTSP, double atXValue)
        {
            double ret = ParamValue;

            double deltaX = nextTTSP.XValue - XValue;
            // When the next point is not after this one, the point's own value is returned, which
            // avoids dividing by zero.
            if (deltaX > 0.0)
            {
                double fraction = (atXValue - XValue) / deltaX;
                ret = ParamValue * (1.0 - fraction) + nextTTSP.ParamValueStart * fraction;
            }
            return ret;
        }
    }
    public class TTSupportPointCurveSeg_TypeWA : TTSupportPointBase
    {
        public double ParamValue;
        public int CurveNumber;
        public TTSupportPointCurveSeg_TypeWA()
        {
            ParamValue = 0.0;
            CurveNumber = 6;
        }
        public TTSupportPointCurveSeg_TypeWA(double xValue, double paramValue, int curveNumber) : base(xValue) { ParamValue = paramValue; CurveNumber = curveNumber; }
        /// <summary>
        /// Converting from any point copies its x and start value and sets curve number 6.
        /// </summary>
        public TTSupportPointCurveSeg_TypeWA(TTSupportPointBase ttspb) : this(ttspb.XValue, ttspb.ParamValueStart, 6) { }
        public TTSupportPointCurveSeg_TypeWA(TTSupportPointCurveSeg_TypeWA ttspcswa) : this(ttspcswa.XValue, ttspcswa.ParamValueStart, ttspcswa.CurveNumber) { }
        public override TTSupportPointBase Clone() { TTSupportPointCurveSeg_TypeWA ret = new TTSupportPointCurveSeg_TypeWA(); clone(ret); ret.ParamValue = ParamValue; ret.CurveNumber = CurveNumber; return ret; }

        public override double ParamValueStart { get { return ParamValue; } }
        public override void ApplyParamResolution(RoundFunc delRF) { ParamValue = delRF.Invoke(ParamValue); }
        public override double InterpolateAtX(TTSupportPointBase nextTTSP, double atXValue)
        {
            double ret = ParamValue;

            double deltaX = nextTTSP.XValue - XValue;
            if (deltaX > 0.0)
            {
                double fraction = (atXValue - XValue) / deltaX;
                double[] emptyIn = new double[1];
                // Fills a one-element buffer from the curve function at the given fraction and
                // returns that entry.
                SegmentParametricCurve_TypeWA.ComputeYValues(ParamValue, nextTTSP.ParamValueStart, CurveNumber, fraction, 0.0, 1, 0, emptyIn);
                ret = emptyIn[0];
            }
            return ret;
        }
    }
    public class TTSupportPointCurveSeg_TypeSL : TTSupportPointBase
    {
        public double ParamValue;
        public int CurveNumber;
        public TTSupportPointCurveSeg_TypeSL()
        {
            ParamValue = 0.0;
            CurveNumber = 6;
        }
        public TTSupportPointCurveSeg_TypeSL(double xValue, double paramValue, int curveNumber) : base(xValue) { ParamValue = paramValue; CurveNumber = curveNumber; }
        /// <summary>
        /// Converting from any point copies its x and start value but sets curve number 10, unlike
        /// the parameterless constructor's 6.
        /// </summary>
        public TTSupportPointCurveSeg_TypeSL(TTSupportPointBase ttspb) : this(ttspb.XValue, ttspb.ParamValueStart, 10) { }
        /// <summary>
        /// Converting from a WA curve point keeps that point's curve number.
        /// </summary>
        public TTSupportPointCurveSeg_TypeSL(TTSupportPointCurveSeg_TypeWA ttspcswa) : this(ttspcswa.XValue, ttspcswa.ParamValueStart, ttspcswa.CurveNumber) { }
        public override TTSupportPointBase Clone() { TTSupportPointCurveSeg_TypeSL ret = new TTSupportPointCurveSeg_TypeSL(); clone(ret); ret.ParamValue = ParamValue; ret.CurveNumber = CurveNumber; return ret; }

        public override double ParamValueStart { get { return ParamValue; } }
        public override void ApplyParamResolution(RoundFunc delRF) { ParamValue = delRF.Invoke(ParamValue); }
        public override double InterpolateAtX(TTSupportPointBase nextTTSP, double atXValue)
        {
            double ret = ParamValue;

            double deltaX = nextTTSP.XValue - XValue;
            if (deltaX > 0.0)
            {
                double fraction = (atXValue - XValue) / deltaX;
                double[] emptyIn = new double[1];
                // Fills a one-element buffer from the curve function at the given fraction and
                // returns that entry.
                SegmentParametricCurve_TypeSL.ComputeYValues(ParamValue, nextTTSP.ParamValueStart, CurveNumber, fraction, 0.0, 1, 0, emptyIn);
                ret = emptyIn[0];
            }
            return ret;
        }
    }

    /// <summary>
    /// Values rise with severity in steps of ten, so comparing the numbers orders the severities.
    /// </summary>
    public enum ModelEngine_StatusRep_Severities { Idle = 0, TraceDebug = 10, Notification = 20, Warning = 30, Error = 40 };
}
