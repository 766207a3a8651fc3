/*
 * Computes column-performance figures for the integrated peaks of each compound and writes them as
 * extra columns of the result peak table. calcPerformance locks the registers, adds the columns,
 * caches retention times and signal links, fills retention-time ratios per signal, then walks each
 * compound's peak ring and calls evaluatePeak for each peak. evaluatePeak has makePeakReg rebuild
 * a scratch register: the raw peak section, a resampled copy passed through Derivative, and a
 * splined copy. The width, tangent, moment, noise and peak-to-valley methods then read those
 * objects and the per-peak REP_ fields before the values are stored. The REP_ fields and the obj_
 * min/max fields are shared state, overwritten for every peak and by every GetDataMinMax call, so
 * the order of calls inside evaluatePeak matters.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using HP.HPC.PluginServices;
using System.Diagnostics;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.ChemStation.Util.DaUtil
{
    /// <summary>
    /// Holds the working state for one performance run: construct it, call CalcExtendedPerformance,
    /// then Dispose to release the scratch register and register library that the run opened.
    /// </summary>
    public class EvaluatePerformance : IDisposable
    {
        /// <summary>
        /// Trace source named "Eval" that receives the text of any DopFacadeException caught in
        /// calcPerformance.
        /// </summary>
        static TraceSource tracesource = new TraceSource("Eval");
        /// <summary>
        /// Core instance taken in the constructor; its hRegLibId opens the register library in
        /// calcPerformance.
        /// </summary>
        HpCore m_hpcore;
        RegLib m_rlib;
        /// <summary>
        /// Chromatogram register with one object per signal; getObjNum maps a signal description to
        /// its object number here.
        /// </summary>
        Reg m_ChromReg;
        /// <summary>
        /// Result register; its object 1 carries the compound, peak, signal, DaDiag and columns
        /// tables that this class reads and writes.
        /// </summary>
        Reg m_ChromRes;
        /// <summary>
        /// Reference chromatogram register, used only when it exists, for the noise calculation of
        /// peaks whose signal names a reference object.
        /// </summary>
        Reg m_RefChromReg;
        /// <summary>
        /// Scratch register rebuilt by makePeakReg for each peak: object 1 is the raw peak section,
        /// 2 the 400-point copy passed through Derivative, 3 the splined copy, 4 a transformed copy
        /// of 3.
        /// </summary>
        Reg m_PeakReg;
        Tab m_CompoundTab;
        Tab m_PeakTab;
        Tab m_SignalTab;
        Tab m_ColumnsTab;
        Tab m_DaDiagTab;
        /// <summary>
        /// Integration results of the signal being worked on; evaluatePeak sets it, and the
        /// peak-to-valley methods index it by integration row.
        /// </summary>
        Tab m_IntResultsTab;
        /// <summary>
        /// For each result compound (index is compound number minus one), the result compound used
        /// as the retention-time ratio reference, or -1; null when there are no compounds.
        /// </summary>
        int[] m_RTRatioRefs;

        int REP_nPoints;     /* Number of data points					*/
        /// <summary>
        /// Column count of the splined copy after CalcSpline, set in makePeakReg.
        /// </summary>
        int REP_sPoints;     /* Number of spline points                                 */

        /// <summary>
        /// Scratch outputs of GetDataMinMax shared by all methods: every call overwrites them, so
        /// each reader must take the values right after its own call.
        /// </summary>
        double obj_min;
        double obj_max;
        double obj_x_min;
        double obj_x_max;
        int minindex;
        int maxindex;

        /// <summary>
        /// Per-peak results, where -1 marks a value not computed; initSysSuitVars restores -1
        /// before each peak, so steps that are skipped still write -1 to the peak table.
        /// </summary>
        double REP_retTime = -1;      /* Retention time of peak apex			*/
        double REP_timeIncrement = -1;      /* time increment between two datapoints in min*/
        double REP_baseSlope = -1;      /* Slope of base line						*/
        double REP_baseIntercept = -1;      /* Y Axis intercept of base line			*/
        double REP_baseHeightRT = -1;      /* Height of base line at retention time	*/
        double REP_frontSigma = -1;      /* retention time of sigma from peak top		*/
        double REP_sigmaWidth = -1;      /* Peak width at sigma level(approx width+1)	*/
        double REP_sigmaHeight = -1;      /* Peak height at sigma level				*/
        double REP_tailFact = -1;      /* Peak width at tail height/2 / twice width from peak start	*/
        double REP_frontTail = -1;      /* Retention time of tail height/2		*/
        double REP_tailHeight = -1;      /* Peak height at tail height (~5% of peak)	*/
        double REP_tailWidth = -1;      /* Peak width at tail height				*/
        double REP_frontHalfWidth = -1;      /* Retention time of half width/2			*/
        double REP_halfWidthHeight = -1;     /* Peak height at half width height			*/
        double REP_halfWidth = -1;     /* Peak width at half height				*/
        double REP_tangentIntercept = -1;     /* Intercept of Y Axis for the tangents		*/
        double REP_tangentWidth = -1;     /* Tangent width, used for European plates	*/
        double REP_peakMin = -1;     /* Lowest value of peak					*/
        double REP_moment0 = -1;     /* Moment not peak height				*/
        double REP_moment1 = -1;     /* Moment at retention time of peak		*/
        double REP_moment2 = -1;     /* Moment equals width of peak				*/
        double REP_moment3 = -1;     /* Skew between forced Gauss and peak		*/
        double REP_moment4 = -1;     /* Excess between forced Gauss and peak		*/
        double REP_frontTangent = -1;     /* Front tangent retention time			*/
        double REP_frontTangentY = -1;     /* Y Value for the front tangent		*/
        double REP_frontTangEnd = -1;     /* Y value for the front tangent at the retention time	*/
        double REP_skew = -1;
        double REP_excess = -1;
        double REP_backTangentY = -1;     /* Y Value for the back tangent			*/
        double REP_backTangEnd = -1;     /* Y Value for the back tangent at the retention time	*/
        double REP_upslopeTime = -1;     /* Retention time for upslope peak height		*/
        double REP_downSlopeTime = -1;     /* Retention time for downslope peak height	*/
        double REP_upslopeHeight = -1;     /* Upslope peak height					*/
        double REP_downslopeHeight = -1;     /* Downslope peak height 					*/
        double REP_height = -1;     /* Apparent peak height from tab			*/
        double REP_WidthStartTime = -1;    /* Point at which width is taken                        */

        /// <summary>
        /// Quadratic fit from the last OptimizeTangent call; calcTangents evaluates it as K1 + K2·t
        /// + K3·t² at the refined time.
        /// </summary>
        RegressionResult m_regressionResult;     /* Of optimized tangent, which is used to calculate the width	*/

        /// <summary>
        /// 1-based copy of measRetTime and nextPeakSignal for each peak-table row (element 0
        /// unused), filled once in calcPerformance.
        /// </summary>
        mPeakTabRow[] m_PeakTabCache;

        /// <summary>
        /// Set once the reference injection info has been handled, so loopCompoundPeaks does that
        /// only for the first evaluated peak of the run.
        /// </summary>
        bool checkReference;

        #region SysSuit Variables

        /// <summary>
        /// Apex time and signal; makePeakReg first takes them from the integrator, then moves them
        /// to the maximum of the splined copy within half the integrator width.
        /// </summary>
        double REP_Apex_retTimePk = -1;     /* Retention time of peak apex for SysSuit	*/
        double REP_ApexYValPk = -1;     /* Detector signal at peak apex for SysSuit	*/
        /// <summary>
        /// Height above baseline at the apex; it starts as the peak-table Height and is recomputed
        /// as apex signal minus interpolated baseline when the baseline spans a positive time.
        /// </summary>
        double REP_Spline_Height_PK = -1;   /* Peak height above baseline at peak apex	*/
        /// <summary>
        /// Noise window limits, peak-to-peak noise and signal-to-noise, all written by
        /// calcSignalToNoise_EP.
        /// </summary>
        double REP_S2N_EP_NoiseFrom = -1;	/* Ph.Eur start of noise area			*/
        double REP_S2N_EP_NoiseTo = -1;	    /* Ph.Eur end of noise area			*/
        double REP_S2N_EP_Noise = -1;
        double REP_S2N_EP = -1;
        /// <summary>
        /// Peak-to-valley ratios; calcP2VRatios assigns all three for every peak, so
        /// initSysSuitVars does not reset them.
        /// </summary>
        double REP_PkVRatioFront = -1;
        double REP_PkVRatioTail = -1;
        double REP_PkVRatio = -1;
        /// <summary>
        /// Retention-time ratios to the reference compound, plain and with the dead time removed;
        /// CalculateRTRatio assigns both each time it runs.
        /// </summary>
        double REP_RTRatio = -1;
        double REP_RTRatioT0 = -1;

        /// <summary>
        /// Target point count: it sets the resample step of object 2 and the spline factor of
        /// object 3 in makePeakReg.
        /// </summary>
        const int IDEAL_NO_OF_PEAKDATA = 400;
        #endregion

        #region Constructors
        /// <summary>
        /// Only fetches the core instance; registers and tables are bound later in calcPerformance,
        /// so the other methods depend on CalcExtendedPerformance having started.
        /// </summary>
        public EvaluatePerformance ()
        {
            m_hpcore = HpCore.getInstance ();
            checkReference = false;
            m_RTRatioRefs = null;
        }
        #endregion

        /// <summary>
        /// Entry point: wraps one full calculation between trace setup and teardown.
        /// </summary>
        internal void CalcExtendedPerformance ()
        {
            TraceUtility.TraceInit ();
            calcPerformance ();
            TraceUtility.TraceClose ();
        }

        #region SysSuit Calculations

        /// <summary>
        /// Puts every per-peak result back to -1 (point counts to 0) and drops the last regression
        /// fit; evaluatePeak calls it first so values from a previous peak never reach the next
        /// row.
        /// </summary>
        void initSysSuitVars ()
        {
            REP_retTime = -1;
            REP_nPoints = 0;
            REP_sPoints = 0;
            REP_timeIncrement = -1;
            REP_baseSlope = -1;
            REP_baseIntercept = -1;
            REP_baseHeightRT = -1;
            REP_frontSigma = -1;
            REP_sigmaWidth = -1;
            REP_sigmaHeight = -1;
            REP_tailFact = -1;
            REP_frontTail = -1;
            REP_tailHeight = -1;
            REP_tailWidth = -1;
            REP_frontHalfWidth = -1;
            REP_halfWidthHeight = -1;
            REP_halfWidth = -1;
            REP_tangentIntercept = -1;
            REP_tangentWidth = -1;
            REP_peakMin = -1;
            REP_moment0 = -1;
            REP_moment1 = -1;
            REP_moment2 = -1;
            REP_moment3 = -1;
            REP_moment4 = -1;
            REP_frontTangent = -1;
            REP_frontTangentY = -1;
            REP_frontTangEnd = -1;
            REP_skew = -1;
            REP_excess = -1;
            REP_backTangentY = -1;
            REP_backTangEnd = -1;
            REP_upslopeTime = -1;
            REP_downSlopeTime = -1;
            REP_upslopeHeight = -1;
            REP_downslopeHeight = -1;
            REP_height = -1;
            REP_WidthStartTime = -1;
            m_regressionResult = null;
            REP_Apex_retTimePk = -1;
            REP_ApexYValPk = -1;
            REP_Spline_Height_PK = -1;
            REP_S2N_EP_NoiseFrom = -1;
            REP_S2N_EP_NoiseTo = -1;
            REP_S2N_EP_Noise = -1;
            REP_S2N_EP = -1;
        }

        /// <summary>
        /// Adds the result columns once per peak table, each defaulting to -1 except objNum, which
        /// defaults to 1. calcPerformance treats an existing objNum column as the sign of an
        /// earlier run and stops.
        /// </summary>
        void newPeakTableEntries ()
        {
            if (m_PeakTab.ColExists ("objNum") == false) {
                m_PeakTab.AddColumn ("objNum", 1.0);
                m_PeakTab.AddColumn ("refObjNum", -1.0);
                m_PeakTab.AddColumn ("startIndex", -1.0);
                m_PeakTab.AddColumn ("endIndex", -1.0);
                m_PeakTab.AddColumn ("startTime", -1.0);
                m_PeakTab.AddColumn ("endTime", -1.0);
                m_PeakTab.AddColumn ("timeIncrement", -1.0);
                m_PeakTab.AddColumn ("dataPoints", -1.0);
                m_PeakTab.AddColumn ("kPrime", -1.0);
                m_PeakTab.AddColumn ("frontSigma", -1.0);
                m_PeakTab.AddColumn ("sigmaWidth", -1.0);
                m_PeakTab.AddColumn ("sigmaHeight", -1.0);
                m_PeakTab.AddColumn ("frontTail", -1.0);
                m_PeakTab.AddColumn ("tailWidth", -1.0);
                m_PeakTab.AddColumn ("tailHeight", -1.0);
                m_PeakTab.AddColumn ("frontTangent", -1.0);
                m_PeakTab.AddColumn ("tangentWidth", -1.0);
                m_PeakTab.AddColumn ("frontTangEnd", -1.0);
                m_PeakTab.AddColumn ("frontTangentY", -1.0);
                m_PeakTab.AddColumn ("backTangEnd", -1.0);
                m_PeakTab.AddColumn ("backTangentY", -1.0);
                m_PeakTab.AddColumn ("upslopeTime", -1.0);
                m_PeakTab.AddColumn ("upslopeHeight", -1.0);
                m_PeakTab.AddColumn ("downslopeTime", -1.0);
                m_PeakTab.AddColumn ("downslopeHeight", -1.0);
                m_PeakTab.AddColumn ("frontHalfWidth", -1.0);
                m_PeakTab.AddColumn ("halfwidth", -1.0);
                m_PeakTab.AddColumn ("halfwidthHeight", -1.0);
                m_PeakTab.AddColumn ("sigma", -1.0);
                m_PeakTab.AddColumn ("skew", -1.0);
                m_PeakTab.AddColumn ("excess", -1.0);
                m_PeakTab.AddColumn ("moment0", -1.0);
                m_PeakTab.AddColumn ("moment1", -1.0);
                m_PeakTab.AddColumn ("moment2", -1.0);
                m_PeakTab.AddColumn ("moment3", -1.0);
                m_PeakTab.AddColumn ("moment4", -1.0);
                m_PeakTab.AddColumn ("tailFact", -1.0);
                m_PeakTab.AddColumn ("tangentPlates", -1.0);
                m_PeakTab.AddColumn ("sigmaPlates", -1.0);
                m_PeakTab.AddColumn ("halfWidthPlates", -1.0);
                m_PeakTab.AddColumn ("statPlates", -1.0);
                m_PeakTab.AddColumn ("tangentResol", -1.0);
                m_PeakTab.AddColumn ("sigmaResol", -1.0);
                m_PeakTab.AddColumn ("halfWidthResol", -1.0);
                m_PeakTab.AddColumn ("halfWidthResol_118", -1.0);
                m_PeakTab.AddColumn ("S2N_EP_NoiseFrom", -1.0);
                m_PeakTab.AddColumn ("S2N_EP_NoiseTo", -1.0);
                m_PeakTab.AddColumn ("S2N_EP_Noise", -1.0);
                m_PeakTab.AddColumn ("S2N_EP", -1.0);
                m_PeakTab.AddColumn ("statResol", -1.0);
                m_PeakTab.AddColumn ("alpha", -1.0);
                m_PeakTab.AddColumn ("PkVRatioFront", -1.0);
                m_PeakTab.AddColumn ("PkVRatioTail", -1.0);
                m_PeakTab.AddColumn ("PkVRatio", -1.0);
            }
        }

        /// <summary>
        /// Returns the 1-based number of the first signal or wavelength-matrix object whose
        /// signalDesc equals sSignal; other object types compare as an empty description. With no
        /// match the loop ends at NumObjs + 1.
        /// </summary>
        int getObjNum (string sSignal)
        {
            int jobj = 1;
            int n = m_ChromReg.NumObjs;
            while (jobj <= n) {
                string osigdesc;
                Obj obj = m_ChromReg.obj ((short)jobj);
                if (obj.Type == Obj.ObjType.SignalObj || obj.Type == Obj.ObjType.WvlMtrxObj)
                    osigdesc = (string)m_ChromReg.obj ((short)jobj).ndr ("signalDesc").Value;
                else
                    osigdesc = "";
                if (sSignal == osigdesc)
                    break;
                jobj++;
            }
            return jobj;
        }

        //-------------------------------------------------
        // PkPTangM mimic
        //-------------------------------------------------
        private static bool PkPTangM_OkToDrawCalcExpoBLAsStraight (double PeakRT,
                                        double ApexPeakHeight,
                                        double ApexBaseLineHeight,
                                        double BaseStartTime,
                                        double baseHeightStart,
                                        double BaseEndTime,
                                        double BaseHeightEnd)
        {
            //'---------------------------------------------------------------------------------
            //' function:	checks, if the calculated expo-bl should be considered as straight
            //'				to avoid barreling problems
            //'---------------------------------------------------------------------------------
            //' "serv_pktang.bas"
            //' V 1.0000
            //' changed:	17.02.97	
            //'---------------------------------------------------------------------------------

            bool PkPTangM_OkToDrawCalcExpoBLAsStraight = false;

            // Tells whether the integrator's baseline height at the apex lies within 10% of the
            // peak height of the straight line joining the baseline start and end. Example: height
            // 100, apex baseline 5, straight line gives 12 at PeakRT; the difference of 7 is below
            // 10, so the result is true.
            double BL_height_interp;
            double diff;
            // Heights go in the time slots and times in the height slots of
            // PerfLinearInterpolation_YValEQ, so this call returns the height of the straight
            // baseline at PeakRT, clamped between the two end heights.
            BL_height_interp = PerfLinearInterpolation_YValEQ (
                                    baseHeightStart,
                                    BaseStartTime,
                                    BaseHeightEnd,
                                    BaseEndTime,
                                    PeakRT);
            //'---------------------------------------------------------

            diff = Math.Abs (BL_height_interp - ApexBaseLineHeight);
            if (diff < (0.1 * Math.Abs (ApexPeakHeight))) {
                PkPTangM_OkToDrawCalcExpoBLAsStraight = true;
            }



            return (PkPTangM_OkToDrawCalcExpoBLAsStraight);
        }

        //-------------------------------------------------
        // PkPTangM mimic
        //-------------------------------------------------
        private static double PerfLinearInterpolation_YValEQ (double RT_left,
                                  double yAbs_left,
                                  double RT_right,
                                  double yAbs_right,
                                  double YValToBeInterpolated)
        {
            //'---------------------------------------------------------------------------------        
            //' function:	linear interpolates an x-value for a given y-value
            //'---------------------------------------------------------------------------------        
            //' "serv_pktang.bas"
            //' V 1.0000
            //' changed:	18.02.97	new limit values (own emyRet)
            //'---------------------------------------------------------------------------------               

            //'-------------------------------------
            //' interpolate
            //'-------------------------------------
            double PerfLinearInterpolation_YValEQ;

            //'-------------------------------------
            //' to interpolate
            //'-------------------------------------
            double yf1, yf2;

            // Returns the x at which the line through (RT_left, yAbs_left) and (RT_right,
            // yAbs_right) reaches YValToBeInterpolated, clamped to the span between the two x
            // values. Example: (1, 0) and (3, 10) at y 5 give 2; at y 20 the raw 5 is clamped to
            // 3.
            yf1 = YValToBeInterpolated - yAbs_left;
            yf2 = yAbs_right - yAbs_left;

            //'-------------------------------------
            //' yvaltobeinterpoled = BLO(startix) + (BLO(endix) - BLO(startix))/ (blm_xval(endix)- blm_xval(startix) ) * (retTime - blm_xval(startix))
            //'-------------------------------------
            if (yf2 != 0) {
                PerfLinearInterpolation_YValEQ = RT_left + (yf1 / yf2) * (RT_right - RT_left);
            } else {
                // A flat line has no single crossing, so the midpoint of the two x values is
                // returned.
                PerfLinearInterpolation_YValEQ = (RT_right + RT_left) / 2;
            }

            //'-------------------------------------
            //' if = 0 then no slope and (a priori)
            //' no interpolation is possible to find
            //' the retention time based on the Y-Value.
            //'
            //' (special case for baselines parallel to the x-axis)
            //'-------------------------------------


            if (RT_left < RT_right) {
                if (PerfLinearInterpolation_YValEQ > RT_right) {
                    PerfLinearInterpolation_YValEQ = RT_right;
                } else {
                    if (PerfLinearInterpolation_YValEQ < RT_left)
                        PerfLinearInterpolation_YValEQ = RT_left; // zu klein 
                }
            } else {
                // Same clamping for the case where RT_left is not below RT_right, so either order
                // of the two points works.
                if (PerfLinearInterpolation_YValEQ > RT_left) {
                    PerfLinearInterpolation_YValEQ = RT_left;
                } else {
                    if (PerfLinearInterpolation_YValEQ < RT_right)
                        PerfLinearInterpolation_YValEQ = RT_right; // zu klein               
                }

            }

            return (PerfLinearInterpolation_YValEQ);
        }

        //--------------------------------------------------
        // PkPTangM mimic
        //-------------------------------------------------
        private double calcPeakWidth (
                           double Height,
                           double Factor,
                           double RetTime,
                           double BaselineStart,
                           double BaselineEnd
                           )
        {
            //'---------------------------------------------------------------------------------        
            //' function:  Find the width of the peak at x % of the peak height by way of
            //'			 interpolation. Takes direct slope at retention time to base-line
            //'			 parallels as base-line. Base-line cut perpendicular in 50%.
            //'---------------------------------------------------------------------------------
            //' "serv_pktang.bas"
            //' V 1.0000
            //' changed:	18.02.97	if PeakReg(obj3) X-values are all > (retTime - peakWidth/2)
            //'                       then width is wrong. Use BaselineStart/BaselineEnd as limits.
            //'                       In this case there is no valid width.
            //'             05.11.97    If width cannot be determined because there are not enough data points,
            //'                         -1.0 will be returned
            //'---------------------------------------------------------------------------------               

            //'-------------------------------------
            //' Variabeln und Objekte
            //'-------------------------------------
            //' PkPTangM-specific

            double x1Val, x1Abs, x2Val, x2Abs, x3Val, x3Abs, x4Val, x4Abs;
            // Returns the width at Factor times Height and records the front crossing in
            // REP_WidthStartTime for the caller. It brackets the crossing on each side of the apex
            // in object 3 with GetDataMinMax, interpolates between the bracketing point and its
            // neighbour toward the apex, and clamps to BaselineStart and BaselineEnd. With four or
            // fewer columns in object 3 it returns -1 and leaves REP_WidthStartTime as it was.
            double yInterpolated, x1x4, x2x3;
            int index1, index2;
            double targetLevel;

            double PkPTang_width;

            //'-------------------------------------
            //' Verdopplung des peaks
            //'-------------------------------------
            double dHeight;

            //'-------------------------------------
            //' Calculate the height at retTime minus x% and retTime plus x%
            //' To have a high-level and a low-level value
            //'-------------------------------------
            dHeight = Height * Factor;

            //'-------------------------------------
            //' Constant offset of the height because
            //' we will need the baseline for x3,x4 later
            //'-------------------------------------
            targetLevel = dHeight + REP_baseHeightRT;

            //'-------------------------------------
            //' PkPTangM-specific
            //'-------------------------------------
            //' start

            index1 = m_PeakReg.obj (3).Data.DataIndex (RetTime);

            int PeakReg3Cols;
            PeakReg3Cols = m_PeakReg.obj (3).Data.Cols;

            //'--- first/last check
            m_PeakReg.obj (3).GetDataMinMax (1, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex);
            double obj3min;
            obj3min = obj_min;


            if (PeakReg3Cols > 4) {
                //'---------------------------------------
                Obj Left = new Obj (Obj.ObjType.ChromObj, true, false, 1, index1);
                Obj Right = new Obj (Obj.ObjType.ChromObj, true, false, 1, PeakReg3Cols - index1 + 1);
                Left.CopyDataRow (m_PeakReg.obj (3), 1, 1, 1, index1, 0, 1);
                Left.CopyDataRow (m_PeakReg.obj (3), 0, 0, 1, index1, 1, 1);
                Right.CopyDataRow (m_PeakReg.obj (3), 1, 1, index1, PeakReg3Cols, 0, 1);
                Right.CopyDataRow (m_PeakReg.obj (3), 0, 0, index1, PeakReg3Cols, 1, 1);

                // The search range runs from the lowest signal of object 3 up to targetLevel. On
                // the left side obj_max is taken as the front crossing time; if nothing lies in
                // range, the first time of object 3 is used instead.
                if (Left.GetDataMinMax (1, obj3min, targetLevel, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex) == false) {
                    obj_x_max = targetLevel;
                    obj_max = m_PeakReg.obj (3).Data[0, 1];
                }
                x1Val = obj_max;
                x1Abs = obj_x_max;
                // On the right side obj_min is taken as the back crossing time, with the last time
                // of object 3 as the fallback.
                if (Right.GetDataMinMax (1, obj3min, targetLevel, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex) == false) {
                    obj_x_min = targetLevel;
                    obj_min = m_PeakReg.obj (3).Data[0, PeakReg3Cols];
                }
                x2Val = obj_min;
                x2Abs = obj_x_min;
                PkPTang_width = x2Val - x1Val;

            } else { // not enough datapoints for one der-filter
                return -1;
            }

            //'---------------------------------
            //' Search x3/x4
            //'---------------------------------

            REP_WidthStartTime = x1Val;

            // Snaps the front crossing to a column of object 3 and takes the next column toward
            // the apex as x4, unless it is already the last column.
            index1 = m_PeakReg.obj (3).Data.DataIndex (x1Val);
            x1Val = m_PeakReg.obj (3).Data[0, index1];
            x1Abs = m_PeakReg.obj (3).Data[1, index1];
            if (index1 < PeakReg3Cols)
                index1++;

            x4Val = m_PeakReg.obj (3).Data[0, index1];
            x4Abs = m_PeakReg.obj (3).Data[1, index1];


            // The back crossing is snapped the same way, and the previous column toward the apex
            // becomes x3 unless it is column 1.
            index2 = m_PeakReg.obj (3).Data.DataIndex (x2Val);
            x2Val = m_PeakReg.obj (3).Data[0, index2];
            x2Abs = m_PeakReg.obj (3).Data[1, index2];
            if (index2 > 1)
                index2--;
            x3Val = m_PeakReg.obj (3).Data[0, index2];
            x3Abs = m_PeakReg.obj (3).Data[1, index2];

            //'-------------------------------------
            //' Calc values (constant height) and
            //' make new width
            //'-------------------------------------
            yInterpolated = dHeight;

            // Each pair is interpolated for the time at which the line between the two points
            // reaches dHeight, which is the fraction of the height without the baseline offset
            // that targetLevel carries; the result is clamped to the pair's time span.
            x1x4 = PerfLinearInterpolation_YValEQ (x4Val, x4Abs, x1Val, x1Abs, yInterpolated);

            x2x3 = PerfLinearInterpolation_YValEQ (x2Val, x2Abs, x3Val, x3Abs, yInterpolated);

            // Crossings may not pass the integrator start and end passed in, so the width is at
            // most BaselineEnd minus BaselineStart.
            if (x1x4 < BaselineStart)
                x1x4 = BaselineStart;

            if (BaselineEnd < x2x3)
                x2x3 = BaselineEnd;

            PkPTang_width = x2x3 - x1x4;
            REP_WidthStartTime = x1x4;

            return (PkPTang_width);
        }

        //       
        // PkPTangM mimic
        //

        //                            
        private void calcPeakWidths (double Height,
                          double RetTime,
                          double BaseHeight,
                          double BaseStart,
                          double BaseEnd
                           )
        {
            // Fills the widths at 50%, 5% and 4.4% of the height. Each front time is read from
            // REP_WidthStartTime straight after its calcPeakWidth call, so the three
            // call-then-read pairs must stay together and in this order.
            REP_WidthStartTime = -1.0;

            REP_halfWidth = calcPeakWidth (Height, 0.5, RetTime, BaseStart, BaseEnd);
            REP_frontHalfWidth = REP_WidthStartTime;
            REP_halfWidthHeight = (Height * 0.5) + BaseHeight;
            REP_tailWidth = calcPeakWidth (Height, 0.05, RetTime, BaseStart, BaseEnd);
            REP_frontTail = REP_WidthStartTime;
            REP_tailHeight = (Height * 0.05) + BaseHeight;

            double PF_WidthX2DtWdth;

            // The tailing factor is the 5% width over twice the distance from the front crossing
            // to the apex. Example: apex 5.0, front at 4.9, 5% width 0.25 give 0.25 / 0.2 = 1.25.
            // With a front time not above zero, or one at or after the apex, it keeps its reset
            // -1.
            PF_WidthX2DtWdth = 2.0 * (RetTime - REP_frontTail);
            if (REP_frontTail > 0 && PF_WidthX2DtWdth > 0) {
                REP_tailFact = REP_tailWidth / PF_WidthX2DtWdth;
            }
            REP_sigmaWidth = calcPeakWidth (Height, 0.044, RetTime, BaseStart, BaseEnd);
            REP_frontSigma = REP_WidthStartTime;
            REP_sigmaHeight = (Height * 0.044) + BaseHeight;
        }

        //
        // SysSuit mimic
        //
        private void calcPeakBaseline (double startTime,
                            double endTime,
                            double startHeight,
                            double endHeight)
        {
            // Sets the straight baseline through the integrator start and end points as slope and
            // intercept, which calcTangents uses for the tangent crossings. Example: (4.0, 2) to
            // (6.0, 6) gives slope 2 and intercept -6. A zero or negative time span sets both to
            // 0.
            if ((endTime - startTime) > 0) {
                REP_baseSlope = (endHeight - startHeight) /
                        (endTime - startTime);
                REP_baseIntercept = startHeight - REP_baseSlope * startTime;
            } else {
                REP_baseSlope = 0.0;
                REP_baseIntercept = 0.0;
            }

            double peakMin;
            if (startHeight > endHeight)
                peakMin = endHeight;
            else
                peakMin = startHeight;

            // REP_peakMin, set from the raw section in makePeakReg, is lowered to the lower
            // baseline end if that is smaller.
            if (REP_peakMin > peakMin)
                REP_peakMin = peakMin;
        }

        //
        // PkPTangM mimic
        //
        private static RegressionResult MRegressObj (Obj objData1, int RowIndex1, Obj objData2, int RowIndex2, RegressionType rType,
                              bool UseVar,
                              double tPerc)
        {
            // For Linear and Polynomial types, the x row of x1 and the y row of y1 are centred on
            // their means before DataRegression, which keeps the sums of powers small. Any other
            // type goes straight to DataRegression on the inputs.
            double by;
            int jobj, n;
            double x = 0.0;
            double sumx = x;
            double y = 0.0;
            double sumy = y;
            double yy = 0.0;
            double sumyy = yy;
            double xx = 0.0;
            double sumxx = xx;
            double alpha = 0.0;
            double sumalpha = alpha;
            double f3 = 0.0;
            double sumf3 = f3;
            double sumf4 = f3;
            double sumf5 = f3;
            double sumf6 = f3;
            RegressionResult mRegressObj;
            if ((rType == RegressionType.Linear) | (rType == RegressionType.Polynomial)) {
                Obj x1 = objData1.Copy ();
                Obj y1 = objData2.Copy ();
                if (rType == RegressionType.Linear)
                {
                    n = x1.Data.Cols;
                    double yLinearRegression = 0.0;
                    sumy = yLinearRegression;
                    sumx = yLinearRegression;
                    sumyy = yLinearRegression;
                    sumxx = yLinearRegression;
                    jobj = 1;
                    while (jobj <= n) {
                        x = x1.Data[RowIndex1, jobj];
                        sumx += x;
                        sumxx += x * x;
                        sumy += y1.Data[RowIndex2, jobj];
                        jobj++;
                    }
                    sumx /= (double)n;
                    sumy /= (double)n;
                    jobj = 1;
                    while (jobj <= n) {
                        x1.Data[RowIndex1, jobj] = x1.Data[RowIndex1, jobj] - sumx;
                        y1.Data[RowIndex2, jobj] = y1.Data[RowIndex2, jobj] - sumy;
                        jobj++;
                    }
                    mRegressObj = x1.DataRegression (RowIndex1, y1, RowIndex2, true, RegressionType.Linear, false, tPerc);
                    sumy = sumy + sumy - mRegressObj.K2 * sumx;
                    sumalpha = mRegressObj.StdDevK2;
                    by = mRegressObj.StdDevK1;
                    f3 = Math.Sqrt (by * by * sumxx / (sumxx - (double)n * sumx * sumx));
                    sumalpha = f3 * sumalpha / sumalpha;
                } else {
                    n = x1.Data.Cols;

                    double YPolyRegression = 0.0;
                    sumy = YPolyRegression;
                    sumx = YPolyRegression;
                    sumyy = YPolyRegression;
                    sumxx = YPolyRegression;
                    sumf3 = YPolyRegression;
                    sumf4 = YPolyRegression;
                    sumf5 = YPolyRegression;
                    double sum6PolyRegression = 0.0;
                    sumf6 = sum6PolyRegression;
                    jobj = 1;
                    while (jobj <= n) {
                        x = x1.Data[RowIndex1, jobj];
                        sumx += x;
                        y = x * x;
                        sumxx += y;
                        sumf3 += y * x;
                        sumf4 += y * y;
                        sumy += y1.Data[RowIndex2, jobj];
                        jobj++;
                    }
                    sumx /= (double)n;
                    sumy /= (double)n;
                    YPolyRegression = 0.0;
                    sumf6 = YPolyRegression;
                    sumf5 = YPolyRegression;
                    sumyy = YPolyRegression;
                    jobj = 1;
                    while (jobj <= n) {
                        y = x1.Data[RowIndex1, jobj] - sumx;
                        x1.Data[RowIndex1, jobj] = y;
                        x = y * y;
                        sumyy += x;
                        sumf5 += y * x;
                        sumf6 += x * x;
                        y1.Data[RowIndex2, jobj] = y1.Data[RowIndex2, jobj] - sumy;
                        jobj++;
                    }
                    // The polynomial fit on centred data is mapped back to the original axes. For
                    // y − ȳ = a + b(x − x̄) + c(x − x̄)², K2 becomes b − 2c·x̄ and K1 becomes a +
                    // ȳ − b·x̄ + c·x̄², the form calcTangents evaluates.
                    mRegressObj = x1.DataRegression (RowIndex1, y1, RowIndex2, true, RegressionType.Polynomial, false, tPerc);
                    if (mRegressObj != null) {
                        by = mRegressObj.K3;
                        mRegressObj.K2 = mRegressObj.K2 - (2.0 * by * sumx);
                        mRegressObj.K1 = mRegressObj.K1 + sumy - ((by * sumx + mRegressObj.K2) * sumx);
                    }
                }
                return mRegressObj;
            } else {
                mRegressObj = objData1.DataRegression (RowIndex1, objData2, RowIndex2, true, rType, UseVar, tPerc);
            }
            return mRegressObj;
        }
        
        //-------------------------------------------------
        // PkPTangM mimic
        //--------------------------------------------------
        private double makePeakReg (int objNum, double retTime, double startTime, double endTime, int startIndex,
                         int endIndex, double PeakWidth,
                         double baseStartTime, double baseEndTime, double baseStartYval, double baseEndYval)
        {
            // Rebuilds the peak register for one peak and refines the apex. It returns the apex
            // column in object 1, or -1 when the window is reversed, too short, or has no data in
            // range. evaluatePeak treats any result of zero or below as a failure and stops.
            if (startTime > endTime)
                return -1;

            REP_nPoints = endIndex - startIndex + 1;
            double PeakWidth_dbl;

            PeakWidth_dbl = PeakWidth;

            int DataColsForDeriv;
            int j, tmpDataColOffset, objObj3DataColsForDeriv;
            double Splinejump;
            DataColsForDeriv = REP_nPoints;
            tmpDataColOffset = 0;


            // Be careful if the peaklengh is 
            // less than the default filter length
            var chromObj = m_ChromReg.obj (objNum);
            tmpDataColOffset = CalcDataColsForDeriv (retTime, startIndex, endIndex, DataColsForDeriv, tmpDataColOffset, chromObj);

            objObj3DataColsForDeriv = 11;
            // Widens the window by 11 / 2 = 5 columns on each side (integer division) for the
            // derivative filter, clamped to the data. Example: columns 100 to 150 become 95 to
            // 155.
            endIndex = (int)Math.Truncate (endIndex + (double)(objObj3DataColsForDeriv / 2));

            if (endIndex > chromObj.Data.Cols)
                endIndex = chromObj.Data.Cols;

            startIndex = (int)Math.Truncate (startIndex - (double)(objObj3DataColsForDeriv / 2));
            if (startIndex < 1)
                startIndex = 1;

            REP_nPoints = endIndex - startIndex + 1;

            REP_timeIncrement = 0.0;

            int objObj3Cols = 0;

            // At least three points are needed; otherwise the result is -1.
            if ((REP_nPoints - 2) > 0) {
                REP_timeIncrement = HelperFunctions.GetStepSize (m_ChromReg.obj (objNum));
            } else
                return -1;


            // The register from the previous peak is released and replaced, so object numbers 1 to
            // 4 follow the Append order below.
            m_PeakReg.Dispose ();
            m_PeakReg = new Reg ("PeakReg");

            // Object 1 is the raw signal over the widened window, with its x-axis start and step
            // set from the chromatogram.
            Obj peakobj1 = new Obj (Obj.ObjType.ChromObj, true, false, 1, REP_nPoints);
            m_PeakReg.Append (peakobj1);
            peakobj1.CopyDataRow (chromObj, 1, 1, startIndex, endIndex, 1, 1);
            peakobj1.Data[0, "start"] = chromObj.Data[0, startIndex];
            peakobj1.Data[0, "step"] = REP_timeIncrement;

            REP_Apex_retTimePk = retTime;
            REP_ApexYValPk = peakobj1.Data[1, peakobj1.Data.DataIndex (retTime)];

            double SplineBaselineY_retTime = 0;
            double SplineBaselineX = 0;

            if ((baseEndTime - baseStartTime) > 0)        //WidthSM
            {
                SplineBaselineY_retTime = REP_baseHeightRT;
                SplineBaselineX = retTime;
                REP_Spline_Height_PK = REP_height;
            } else {
                REP_Spline_Height_PK = REP_height;
            }

            int i_Start = 0,
                 i_End = 0;

            j = peakobj1.Data.DataIndex (retTime);   //calculate index of maximum retention time independent of integrator parameter settings


            // The integrator window limits are clamped to the chromatogram's own Start and End
            // before indices are taken.
            double startTimePk = Math.Max (startTime, (double)chromObj["Start"].Value);
            double endTimePk = Math.Min (endTime, (double)chromObj["End"].Value);

            int startIndexPk = chromObj.Data.DataIndex (startTimePk);
            int endIndexPk = chromObj.Data.DataIndex (endTimePk);
            int nPtsPk = endIndexPk - startIndexPk + 1;
            // ---------------------------------------------------


            //------------------------------------------------------
            /*Stop measuring noise everywhere:
               - for having lower noise
               - for not seeing the peaks on the noise obj as they are removed by the SubObj. If the noise is maesured independently the small peaks will be visible.*/
            Obj noiseobj = new Obj (Obj.ObjType.ChromObj, true, false, 1, IDEAL_NO_OF_PEAKDATA);
            noiseobj.Data[0, "start"] = startTimePk;
            noiseobj.Data[0, "step"] = HelperFunctions.GetStepSize (m_ChromReg.obj (objNum)) * nPtsPk / IDEAL_NO_OF_PEAKDATA; //step

            Obj chromObj_section = new Obj (Obj.ObjType.ChromObj, true, false, 1, nPtsPk);
            chromObj_section.CopyDataRow (chromObj, 1, 1, startIndexPk, endIndexPk, 1, 1);
            chromObj_section.CopyDataRow (chromObj, 0, 0, startIndexPk, endIndexPk, 0, 1);

            noiseobj.AddObj (chromObj_section);
            m_PeakReg.Append (noiseobj);

            noiseobj.Derivative (objObj3DataColsForDeriv, 1, 3);
            //------------------------------------------
            double peakTop = REP_baseHeightRT + REP_Spline_Height_PK;

            // Check startIndex and endIndex against the signal at the peak top
            var signalStartIndex = Math.Max (1, startIndex);

            if (chromObj.Data[1, signalStartIndex] < peakTop)
                startIndex = signalStartIndex;

            var signalEndIndex = Math.Min (chromObj.Data.Cols, endIndex);

            if (chromObj.Data[1, signalEndIndex] < peakTop)
                endIndex = signalEndIndex;

            // ---------------------------------------------------------

            //create a copy to calculate SPLINE properly   not changing the RMM Peakstuff
            Obj copiedchromObj = new Obj (Obj.ObjType.ChromObj, true, false, 1, endIndex - startIndex + 1);
            copiedchromObj.Data[0, "start"] = chromObj.Data[0, startIndex];

            if (endIndex - startIndex > 0)
                copiedchromObj.Data[0, "step"] = (chromObj.Data[0, endIndex] - chromObj.Data[0, startIndex]) / (endIndex - startIndex);
            else
                copiedchromObj.Data[0, "step"] = REP_timeIncrement;

            Obj copiedbaseobj = new Obj (Obj.ObjType.ChromObj, true, false, 1, endIndex - startIndex + 1);
            copiedbaseobj.CopyDataRow (chromObj, 0, 0, startIndex, endIndex, 0, 1);
            copiedbaseobj.CopyDataRow (chromObj, 1, 1, startIndex, endIndex, 1, 1);
            copiedchromObj.AddObj (copiedbaseobj);


            copiedbaseobj = null;
            // The filter length comes from the copy's column count: 9 above 36, 7 above 28, 5
            // above 12. A result of 0 skips Derivative.
            DataColsForDeriv = copiedchromObj.Data.Cols;
            tmpDataColOffset = 0;
            tmpDataColOffset = CalcDerivFilterLength (retTime, DataColsForDeriv, tmpDataColOffset, copiedchromObj);
            if (tmpDataColOffset != 0) {
                copiedchromObj.Derivative (tmpDataColOffset, 0, 3);
            }

            // The largest signal within half the integrator width on each side of retTime gives
            // the refined apex; if none is found the result is -1.
            if (copiedchromObj.GetDataMinMax (1, retTime - (PeakWidth_dbl / 2.0), retTime + (PeakWidth_dbl / 2.0), ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref i_Start, ref i_End) == false)
                return -1;

            // With a baseline of positive length, the apex moves to the maximum found. Its
            // baseline height is interpolated on whichever side of the old apex it lies, using the
            // same swapped argument order as the straight-baseline check so the call returns a
            // height.
            if ((baseEndTime - baseStartTime) > 0) {
                SplineBaselineY_retTime = REP_baseHeightRT;
                SplineBaselineX = retTime;
                REP_ApexYValPk = obj_max;
                REP_Apex_retTimePk = obj_x_max;
                retTime = REP_Apex_retTimePk;
                if (REP_Apex_retTimePk < SplineBaselineX)
                    REP_baseHeightRT = PerfLinearInterpolation_YValEQ (baseStartYval, baseStartTime, SplineBaselineY_retTime, SplineBaselineX, REP_Apex_retTimePk);
                else
                    REP_baseHeightRT = PerfLinearInterpolation_YValEQ (SplineBaselineY_retTime, SplineBaselineX, baseEndYval, baseEndTime, REP_Apex_retTimePk);

                REP_Spline_Height_PK = REP_ApexYValPk - REP_baseHeightRT;
                peakTop = REP_baseHeightRT + REP_Spline_Height_PK;
            } else
                REP_Spline_Height_PK = REP_height;

            // Column of the refined apex in object 1; this becomes the return value.
            j = peakobj1.Data.DataIndex (obj_x_max);

            // SPLINE
            if (DataColsForDeriv > 2) {
                //--------------------------------
                // set number of points
                //--------------------------------

                objObj3Cols = copiedchromObj.Data.Cols;

                //splinepoints = idealno of points, each chrom of length DataCols will be splined x times to reach idealno
                Splinejump = Math.Truncate (IDEAL_NO_OF_PEAKDATA / (double)objObj3Cols) + 1;
                // The spline factor is 400 divided by the column count, truncated, plus one.
                // Example: 50 columns give 9.
                if (Splinejump > 0) {
                    copiedchromObj.CalcSpline ((int)Splinejump);
                }
            }

            REP_sPoints = copiedchromObj.Data.Cols;

            int jUpperAreaLimit = 0;
            int jBottomAreaLimit = 0;

            if (peakobj1.GetDataMinMax (1, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref i_Start, ref i_End) == false)
                return -1;


            // Lowest raw signal in object 1; calcPeakBaseline may lower it further.
            REP_peakMin = obj_min;

            if (baseStartTime >= startTime)
                jBottomAreaLimit = copiedchromObj.Data.DataIndex (baseStartTime);
            else
                jBottomAreaLimit = copiedchromObj.Data.DataIndex (startTime);

            if (jBottomAreaLimit < 1)
                jBottomAreaLimit = 1;

            if (baseEndTime <= endTime) {
                jUpperAreaLimit = copiedchromObj.Data.DataIndex (baseEndTime);
            } else {
                jUpperAreaLimit = copiedchromObj.Data.DataIndex (endTime);
            }

            if (jUpperAreaLimit > REP_sPoints)
                jUpperAreaLimit = REP_sPoints;

            // ordering from low to high
            Swap (ref jBottomAreaLimit, ref jUpperAreaLimit);

            //----------------------------------
            // Add data to REG
            //----------------------------------
            m_PeakReg.Append (copiedchromObj);
            // Object 4 is a copy of the splined object, transformed on both axes around the apex
            // height and time.
            copiedbaseobj = new Obj (Obj.ObjType.ChromObj, true, false, 1, copiedchromObj.Data.Cols);
            copiedbaseobj.CopyDataRow (copiedchromObj, 1, 1, 1, 0, 0, 1);
            copiedbaseobj.CopyDataRow (copiedchromObj, 0, 0, 1, 0, 1, 1);
            copiedbaseobj.Transform (TransformObjAxis.Yaxis, REP_baseHeightRT, (double)peakTop, 0, REP_Spline_Height_PK);

            if (copiedbaseobj.GetDataMinMax (1, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref i_Start, ref i_End) == false)
                return -1;

            copiedbaseobj.Transform (TransformObjAxis.Xaxis, retTime, obj_max, 0, obj_max - retTime);

            m_PeakReg.Append (copiedbaseobj);

            return j;
        }

        //--------------------------------------------------
        // PkPTangM mimic
        //--------------------------------------------------
        private static int CalcDataColsForDeriv (double retTime, int startIndex, int endIndex, int DataColsForDeriv, int DerivFilterLen, Obj chromObj)
        {
            // Picks a filter length of 9, 7 or 5 for more than 36, 28 or 12 points. This happens
            // only when retTime lies between the times at startIndex + 4 and endIndex − 1;
            // otherwise DerivFilterLen is returned as passed.
            if (DataColsForDeriv > 12 && chromObj.Data[0, startIndex + 4] <= retTime && chromObj.Data[0, endIndex - 1] >= retTime) {
                if (DataColsForDeriv > 36) {

                    DerivFilterLen = 9;
                } else {
                    if (DataColsForDeriv > 28) {

                        DerivFilterLen = 7;
                    }

                    else {
                        DerivFilterLen = 5;
                    }
                }
            }

            return DerivFilterLen;
        }

        //--------------------------------------------------
        // PkPTangM mimic
        //--------------------------------------------------
        private static int CalcDerivFilterLength (double retTime, int DataColsForDeriv, int DerivFilterLen, Obj peakregObj3)
        {
            // Uses the same length rule over the whole object: 9 above 36, 7 above 28, 5 above 12,
            // else the passed value. If retTime lies outside the object's first and last times the
            // result is 0, which makes makePeakReg skip Derivative. Example: 30 points with
            // retTime inside give 7.
            if (DataColsForDeriv > 12) {

                if (DataColsForDeriv > 36) {

                    DerivFilterLen = 9;
                } else {
                    if (DataColsForDeriv > 28) {

                        DerivFilterLen = 7;
                    }

                    else {
                        DerivFilterLen = 5;
                    }
                }

                if (!(peakregObj3.Data[0, 1] <= retTime && peakregObj3.Data[0, DataColsForDeriv] >= retTime)) {
                    DerivFilterLen = 0;
                }
            }

            return DerivFilterLen;
        }

        //--------------------------------------------------
        // PkPTangM mimic
        //--------------------------------------------------
        private static void Swap (ref int i_start, ref int i_end)
        {
            // Orders the two indices so that i_start is not greater than i_end.
            int help;
            if (i_start > i_end) {
                help = i_end;
                i_end = i_start;
                i_start = help;
            }
        }

        //
        // SysSuit mimic
        //
        private double OptimizeTangent (
                               Obj peakregObj2,
                               double x
                               )
        {
            // Refines the time of steepest slope by fitting a quadratic to up to 9 points of
            // object 2 around x and returning the vertex time −K2 / (2·K3). It returns -1 when the
            // window reads outside the data or the fit is null. The fit stays in
            // m_regressionResult for calcTangents.
            int jobj;
            int n, szSplineOptTangent;
            double tanginter2 = -1;

            Obj splineOptimize;
            // startTangPeriod n data points wide
            //fill the splinOptimize obj with the xy values of peakreg.obj(2)
            szSplineOptTangent = 9;

            n = peakregObj2.Data.DataIndex (x) - (szSplineOptTangent / 2);
            // Near the start the window shrinks instead of sliding. Example: x at column 2 gives n
            // = 2 − 4 = −2, so 9 − 2 − 1 = 6 points starting from column 1.
            if (n <= 0) {
                szSplineOptTangent = szSplineOptTangent - Math.Abs (n) - 1;
                n = 1;
            }

            int columnCount = peakregObj2.Data.Cols;
            // Near the end the window is cut at the last column. Example: 100 columns and n = 95
            // give 9 − (104 − 100) + 1 = 6 points, columns 95 to 100.
            if (n + szSplineOptTangent - 1 > columnCount)
                szSplineOptTangent = szSplineOptTangent - ((n + szSplineOptTangent) - columnCount) + 1;

            //---------------------------------------------------------------------------------
            splineOptimize = new Obj (Obj.ObjType.ChromObj, false, true, 1, szSplineOptTangent);
            try {
                for (jobj = 1; jobj <= szSplineOptTangent; jobj++) {
                    splineOptimize.Data[0, jobj] = peakregObj2.Data[0, n];
                    splineOptimize.Data[1, jobj] = peakregObj2.Data[1, n];
                    n++;
                }
            } catch (DopFacadeException) {
                return -1;
            }

            //---------------------------------------------------------------------------------
            m_regressionResult = MRegressObj (splineOptimize,
                        0,
                        splineOptimize,
                        1,
                        RegressionType.Polynomial,
                        false,
                        99.0);


            if (m_regressionResult != null) {
                tanginter2 = -(m_regressionResult.K2 / (2 * m_regressionResult.K3));
            }

            return tanginter2;
        }


        //
        // SysSuit mimic
        //
        private void calcTangents (
                        double RetTime,
                        double FromTime,
                        double ToTime
                        )
        {
            // Builds the front and back tangents and their crossings with the straight baseline.
            // Each side takes the extreme of object 2 (largest before RetTime, smallest after it)
            // and uses its value as the tangent slope. The tangent passes through the raw signal
            // of object 1 at that time. A side with no point of object 2 in range returns early,
            // leaving the later results at -1.
            double WTKF, tanginter, tanginter2, y_inv_HelpX;
            int h;

            Obj peakregObj2 = m_PeakReg.obj (2);


            if (peakregObj2.GetDataMinMax (1, FromTime, RetTime, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex) == false)
                return;
            //------------------------

            tanginter2 = OptimizeTangent (peakregObj2, obj_x_max);
            // When the refined time is positive, the slope comes from the quadratic fit at that
            // time; otherwise the unrefined extreme and its time are used.
            if (tanginter2 > 0) {
                if (m_regressionResult == null)
                    return;
                tanginter = m_regressionResult.K3 * tanginter2 * tanginter2 + m_regressionResult.K2 * tanginter2 + m_regressionResult.K1;
            } else {
                tanginter2 = obj_x_max;
                tanginter = obj_max;
            }
            //------------------------
            Obj peakregObj1 = m_PeakReg.obj (1);
            h = peakregObj1.Data.DataIndex (tanginter2);
            // The tangent intercept is b = y − s·t, and its crossing with the baseline is (b −
            // baseIntercept) / (baseSlope − s). Example: flat baseline at 0, slope 50 through
            // (4.9, 20) give b = −225 and a crossing at 4.5.
            REP_tangentIntercept = peakregObj1.Data[1, h] - tanginter * peakregObj1.Data[0, h];
            WTKF = (REP_tangentIntercept - REP_baseIntercept) / (REP_baseSlope - tanginter);
            REP_upslopeTime = tanginter2;
            REP_upslopeHeight = tanginter2 * tanginter + REP_tangentIntercept;

            REP_frontTangent = WTKF;
            REP_frontTangentY = WTKF * tanginter + REP_tangentIntercept;
            // Height of the front tangent at the apex time.
            REP_frontTangEnd = RetTime * tanginter + REP_tangentIntercept;


            peakregObj2 = m_PeakReg.obj (2);
            if ((peakregObj2.GetDataMinMax (1, RetTime, ToTime, ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex)) == false)
                return;
            //------------------------

            tanginter2 = OptimizeTangent (peakregObj2, obj_x_min);
            if (tanginter2 > 0) {
                if (m_regressionResult == null)
                    return;
                tanginter = m_regressionResult.K3 * tanginter2 * tanginter2 + m_regressionResult.K2 * tanginter2 + m_regressionResult.K1;
            } else {
                tanginter2 = obj_x_min;
                tanginter = obj_min;
            }
            //------------------------

            h = peakregObj1.Data.DataIndex (tanginter2);
            REP_tangentIntercept = peakregObj1.Data[1, h] - tanginter * peakregObj1.Data[0, h];
            y_inv_HelpX = (REP_tangentIntercept - REP_baseIntercept) / (REP_baseSlope - tanginter);
            REP_downSlopeTime = tanginter2;
            REP_downslopeHeight = tanginter2 * tanginter + REP_tangentIntercept;
            // Tangent width is the back crossing minus the front crossing kept in WTKF, so the
            // front half must run first.
            REP_tangentWidth = y_inv_HelpX - WTKF;

            REP_backTangentY = y_inv_HelpX * tanginter + REP_tangentIntercept;
            REP_backTangEnd = RetTime * tanginter + REP_tangentIntercept;
        }

        //--------------------------------------------------
        // PkPTangM mimic
        //--------------------------------------------------
        private static void PipeTabMimic (Obj baseObj, out double mv, out double m1, out double m2, out double m3, out double m4)
        {
            // Accumulates the raw sums for the statistical moments from the y row, with t = (j −
            // 1)·TimeIncrement. It returns the totals of y, y·t, y·t², y·t³ and y·t⁴, leaving out
            // points with y ≤ 0, and all -1 when the object has no data. Example: y = 1, 2, 1 at
            // step 0.1 give mv 4, m1 0.4 and m2 0.06.
            mv = m1 = m2 = m3 = m4 = -1;

            int jobj, objObj3xyCols;
            int i;
            double TimeIncrement;
            double iobj, iobj1;


            if (baseObj.Data != null) {

                // The step comes from the TimeIncrement entry that calcStatMoments appends, so
                // that entry must be present.
                TimeIncrement = Helper.ConvertToDouble (baseObj.ndr ("TimeIncrement").Value);

                objObj3xyCols = baseObj.Data.Cols;

                // Rows are 1-based, so row 0 and column 0 stay unused. Column 1 holds y, 2 holds
                // t, 3 holds t², and 4 to 8 hold the running sums.
                double[][] newDataArray = new double[objObj3xyCols + 1][];
                for (i = 0; i <= objObj3xyCols; i++) {
                    newDataArray[i] = new double[9];
                }

                //'-------------------------------------------------
                //' initialize the new array with known values
                Dat peakDat = baseObj.Data;
                for (jobj = i = 1; jobj <= objObj3xyCols; jobj++) {
                    newDataArray[jobj][1] = peakDat[1, i];
                    i++;
                }

                //'-------------------------------------------------
                //' interate over the array,
                //' calculate the new values based on the old values       
                for (jobj = 1; jobj <= objObj3xyCols; jobj++) {
                    iobj = newDataArray[jobj][1];

                    for (i = 2; i <= 8; i++) {
                        // Each running sum adds to the previous row's total, and the first row
                        // starts from 0.
                        if (jobj > 1)
                            iobj1 = newDataArray[jobj - 1][i];
                        else
                            iobj1 = 0;

                        switch (i) {
                        case 2:
                            newDataArray[jobj][i] = (jobj - 1) * TimeIncrement;
                            break;
                        case 3:
                            newDataArray[jobj][i] = newDataArray[jobj][2] * newDataArray[jobj][2];
                            break;
                        case 4:

                            if (iobj > 0)
                                newDataArray[jobj][i] = iobj1 + newDataArray[jobj][1];
                            else
                                newDataArray[jobj][i] = iobj1;
                            break;
                        case 5:

                            if (iobj > 0) {
                                newDataArray[jobj][i] = iobj1 + newDataArray[jobj][1] * newDataArray[jobj][2];
                            } else {
                                newDataArray[jobj][i] = iobj1;
                            }
                            break;
                        case 6:

                            if (iobj > 0)
                                newDataArray[jobj][i] = iobj1 + newDataArray[jobj][1] * newDataArray[jobj][3];
                            else
                                newDataArray[jobj][i] = iobj1;
                            break;
                        case 7:

                            if (iobj > 0)
                                newDataArray[jobj][i] = iobj1 + newDataArray[jobj][1] * newDataArray[jobj][2] * newDataArray[jobj][3];
                            else
                                newDataArray[jobj][i] = iobj1;
                            break;
                        case 8:

                            if (iobj > 0)
                                newDataArray[jobj][i] = iobj1 + newDataArray[jobj][1] * newDataArray[jobj][3] * newDataArray[jobj][3];
                            else
                                newDataArray[jobj][i] = iobj1;
                            break;
                        }
                    }
                }

                // The last row holds the totals.
                mv = newDataArray[objObj3xyCols][4];
                m1 = newDataArray[objObj3xyCols][5];
                m2 = newDataArray[objObj3xyCols][6];
                m3 = newDataArray[objObj3xyCols][7];
                m4 = newDataArray[objObj3xyCols][8];
            }
        }

        /// <summary>
        /// Computes the area and central moments of the peak between startTime and endTime from
        /// object 1. It builds the straight line through the signal at both ends, applies SubObj
        /// with it to the copied section, and passes the result to PipeTabMimic.
        /// </summary>
        private void calcStatMoments (double startTime, double endTime)
        {
            REP_moment0 = -1;
            REP_moment1 = -1;
            REP_moment2 = 0;
            REP_moment3 = 0;
            REP_moment4 = 0;
            REP_excess = -1;
            REP_skew = -1;

            double mv, m1, m2, m3, m4;

            int i4, i5;
            Obj split = m_PeakReg.obj (1);
            Obj splinematrix = new Obj (Obj.ObjType.ChromObj, true, false, 1, 2);
            i4 = split.Data.DataIndex (startTime);
            i5 = split.Data.DataIndex (endTime);
            splinematrix.Data[0, 1] = split.Data[0, i4];
            splinematrix.Data[0, 2] = split.Data[0, i5];
            splinematrix.Data[1, 1] = split.Data[1, i4];
            splinematrix.Data[1, 2] = split.Data[1, i5];

            Obj splineparttotal = new Obj (Obj.ObjType.ChromObj, true, false, 1, i5 - i4 + 1);
            splineparttotal.CopyDataRow (split, 1, 1, i4, i5, 1, 1);
            splineparttotal.Data[0, "start"] = split.Data[0, i4];
            splineparttotal.Data[0, "step"] = REP_timeIncrement;

            splineparttotal.SubObj (splinematrix);

            Ndr ndrTimeIncrement = new Ndr ("TimeIncrement", REP_timeIncrement);
            splineparttotal.Append (ndrTimeIncrement);

            PipeTabMimic (splineparttotal,
                           out mv, out m1, out m2, out m3, out m4);

            // The area is the sum times the step times 60, so a step in minutes yields an area per
            // second.
            REP_moment0 = mv * REP_timeIncrement * 60;

            // Moments need a positive sum. Continuing the PipeTabMimic example: 0.4 / 4 = 0.1
            // gives moment1 = startTime + 0.1, and 0.06 / 4 = 0.015 gives moment2 = 0.015 − 0.01 =
            // 0.005.
            if (mv > 0) {

                m1 = m1 / mv;
                REP_moment1 = m1 + startTime;

                m2 = m2 / mv;
                REP_moment2 = m2 - m1 * m1;

                m3 = m3 / mv;
                // Raw moments about the first point are turned into central moments by binomial
                // expansion around the mean.
                REP_moment3 = m3 - 3 * m1 * m2 + 2 * m1 * m1 * m1;

                m4 = m4 / mv;
                REP_moment4 = m4 - 4 * m1 * m3 + 6 * m1 * m1 * m2 - 3 * m1 * m1 * m1 * m1;

                // Excess is m4 / m2² − 3 and skew is m3 / m2^1.5; both need a positive variance.
                if (REP_moment2 > 0) {
                    REP_excess = (REP_moment4 / (REP_moment2 * REP_moment2)) - 3;
                    REP_skew = REP_moment3 / (REP_moment2 * Math.Sqrt (REP_moment2));
                }
            }
        }
        #endregion

        #region SIMPLE PERFORMANCE VALUES
        /// <summary>
        /// Capacity factor (tR − t0) / t0, taking tR from REP_retTime rather than a parameter; -1
        /// without a positive dead time. Example: tR 5, t0 1 give 4.
        /// </summary>
        double kPrimeOfPeak (double t0)
        {
            if (t0 > 0)
                return (REP_retTime - t0) / t0;
            else
                return -1;
        }

        /// <summary>
        /// Plate count factor·(tR / width)². Example: tR 5, half width 0.1 and factor 5.54 give
        /// 13850; -1 without a positive width.
        /// </summary>
        static double platesOfPeak (double width, double factor, double RetTime)
        {
            if (width > 0)
                return (RetTime * RetTime / (width * width)) * factor;
            else
                return -1;
        }

        /// <summary>
        /// Selectivity as the ratio of two net retention times; -1 when the earlier one is not
        /// positive.
        /// </summary>
        static double selectivityOfPeak (double netRetTime1, double netRetTime2)
        {
            if (netRetTime2 > 0)
                return netRetTime1 / netRetTime2;
            else
                return -1;
        }

        /// <summary>
        /// Resolution factor·Δt / (w1 + w2). Example: Δt 0.5, widths 0.1 and 0.12, factor 1.175
        /// give about 2.67; -1 without a positive width sum.
        /// </summary>
        static double resolutionOfPeak (double factor, double timeDiff, double widthSum)
        {
            if (widthSum > 0)
                return (timeDiff / widthSum) * factor;
            else
                return -1;
        }

        #endregion

        #region PERFORMANCE
        /// <summary>
        /// Cached peak-table values; nextPeakSignal links the peaks of one signal into a ring.
        /// </summary>
        struct mPeakTabRow
        {
            public double measRetTime;
            public int nextPeakSignal;
        };

        /// <summary>
        /// Computes and stores every performance value for one peak-table row. It finds the
        /// integration row by retention time, sets a window of 2 widths before and 3 after the
        /// apex, and builds the peak register. It then runs baseline, widths, noise,
        /// peak-to-valley, tangents and moments in that order, writing each group to the table.
        /// With forPrevPeakOnly it stops before the comparisons with prevPeak.
        /// </summary>
        [SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        void evaluatePeak (string sSignal, int peakNum, double retTime,
                                             int prevPeak, double t0, bool forPrevPeakOnly)
        {
            if (peakNum <= 0)
                return;

            double dtmp;

            double tend,
                tstart,
                measRetTime,
                width;
            double BaselineStart;
            double BaselineEnd;
            int BaselineModel;
            int objNum;

            bool bFitsNearlyStraigt = true;
            initSysSuitVars ();

            // The dead time passed in is replaced by a fresh getDeadTime(false).
            t0 = getDeadTime (false);

            // get signal object reference not valid for FTIR raw data
            objNum = getObjNum (sSignal);

            // get integration results table
            m_IntResultsTab = m_ChromReg.obj (objNum).tab ("IntResults");

            int firstRow = 0;
            int k, ktmax;
            ktmax = m_IntResultsTab.Rows;
            // Takes the first integration row whose retention time is at least retTime − 0.0005;
            // without such a row the peak gets no values at all.
            for (k = 1; k <= ktmax; k++) {
                dtmp = Helper.ConvertToDouble (m_IntResultsTab[k, "retTime"]);
                if (dtmp >= (retTime - 0.0005)) {
                    firstRow = k;
                    break;
                }
            }

            if (firstRow < 1) {
                // if the retTime could not be found in the intresults there is no peak in the peaktable
                return;
            }

            // peak has been found add signal number to peak tab
            m_PeakTab[peakNum, "objNum"] = objNum;

            // search for referenceObject
            var refchromreg_obj = m_ChromReg.obj (objNum).ndr ("refchromreg_obj");
            Obj refObj = null;
            int nRefObjNum = -1;


            // A reference object number is used only when both the reference register and the link
            // entry exist and the number is within the register; otherwise -1 is stored and no
            // noise is calculated.
            if (m_RefChromReg.Exists && refchromreg_obj.Exists) {
                nRefObjNum = (int)(double)refchromreg_obj.Value;
                if (nRefObjNum > m_RefChromReg.NumObjs)
                    nRefObjNum = -1;
            }

            m_PeakTab[peakNum, "refObjNum"] = nRefObjNum;
            if (nRefObjNum > 0)
                refObj = m_RefChromReg.obj (nRefObjNum);

            // get region from peak start to peak end of the chromatographic data
            width = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "Width"]);

            tstart = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "timeStart"]);
            tend = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "timeEnd"]);
            BaselineStart = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "BaselineStart"]);
            BaselineEnd = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "BaselineEnd"]);
            BaselineModel = (int)Helper.ConvertToDouble (m_IntResultsTab[firstRow, "BaselineModel"]);


            double DataEndTime = ((double)m_ChromReg.obj (objNum).ndr ("end").Value);
            // The window spans at least 2 widths before and 3 after the apex, clamped to the data.
            // Example: apex 5.0, width 0.1, integrator 4.9 to 5.2 give 4.8 to 5.3.
            double tstart12pw = Math.Min (tstart, retTime - (2.0 * width));
            double DataStartTime = ((double)m_ChromReg.obj (objNum).ndr ("start").Value);
            tstart12pw = Math.Max (tstart12pw, DataStartTime);

            double tend12pw = Math.Max (tend, retTime + (3.0 * width));
            tend12pw = Math.Min (tend12pw, ((double)m_ChromReg.obj (objNum).ndr ("end").Value));

            m_PeakTab[peakNum, "startTime"] = tstart;
            // If the window reaches into the preceding integrated peak, it falls back to the
            // integrator start; the end is checked the same way against the next peak.
            if (firstRow > 1) {
                dtmp = Helper.ConvertToDouble (m_IntResultsTab[(firstRow - 1), "TimeEnd"]);

                if (tstart12pw < dtmp)
                {
                    tstart12pw = tstart;
                }
            }

            var chromObj = m_ChromReg.obj (objNum);
            var chromData = chromObj.Data;
            if (chromData != null)
            {
                // Determine start and end index
                int startIndex, endIndex;

                //   charting for charactization of peak region (minimized from first time val to last):
                // |----|----|....-|----|----|----|----|...
                //start   -1,-2,peak width, +1,+2
                startIndex = Math.Max (1, chromData.DataIndex (tstart12pw));
                // The window start is snapped to the time of its column so later lookups match
                // exact data points.
                tstart12pw = chromData[0, startIndex];
                m_PeakTab[peakNum, "startIndex"] = startIndex;

                m_PeakTab[peakNum, "endTime"] = tend;
                if (firstRow < m_IntResultsTab.Rows) {
                    dtmp = Helper.ConvertToDouble (m_IntResultsTab[(firstRow + 1), "TimeStart"]);
                    if (tend12pw > dtmp)        // some nested peaks would get an endIndex that was larger than the startIndex of the next peak
                    {
                        tend12pw = tend;
                    }
                }

                // The end takes one column past the window end, but never goes past the data end.
                endIndex = Math.Min (chromData.DataIndex (DataEndTime), chromData.DataIndex (tend12pw) + 1);
                tend12pw = chromData[0, endIndex];

                m_PeakTab[peakNum, "endIndex"] = endIndex;

                REP_retTime = retTime;

                REP_Apex_retTimePk = REP_retTime;
                REP_height = (double)m_PeakTab[peakNum, "Height"];
                REP_Spline_Height_PK = REP_height;

                // Baseline height at the apex as the integrator reported it; makePeakReg may
                // replace it when it moves the apex.
                REP_baseHeightRT = Helper.ConvertToDouble (m_IntResultsTab[firstRow, "baseline"]);

                double peakstart = 0,
                    peakapex = 0,
                    peakend = 0;

                peakapex = Get_PkYVal_fromData (chromData, retTime);
                peakstart = Get_PkYVal_fromData (chromData, tstart);
                peakend = Get_PkYVal_fromData (chromData, tend);

                // For baseline models other than 1, the straight-baseline check decides whether
                // tangents and moments are computed.
                if (BaselineModel != 1)        //add the other bl modes here
                {
                    bFitsNearlyStraigt = PkPTangM_OkToDrawCalcExpoBLAsStraight (REP_retTime,
                                                            REP_Spline_Height_PK,
                                                            REP_baseHeightRT,
                                                            tstart,
                                                            BaselineStart,
                                                            tend,
                                                            BaselineEnd);
                }
                // An apex lower than both ends is a dip; tangents and moments are skipped for it,
                // leaving -1 in those columns.
                if ((peakapex < peakstart) && (peakapex < peakend)) {
                    bFitsNearlyStraigt = false;
                }

                //---------------------------------------
                // getting the width of the peaks
                //---------------------------------------
                double ret = makePeakReg (objNum,
                                   retTime,
                                   tstart12pw,
                                   tend12pw,
                                   startIndex,
                                   endIndex,
                                   Helper.ConvertToDouble (m_IntResultsTab[firstRow, "Width"]),
                                   tstart,
                                   tend,
                                   BaselineStart,
                                   BaselineEnd);
                // Point count and step are stored even when makePeakReg fails, showing how far it
                // got.
                m_PeakTab[peakNum, "dataPoints"] = REP_nPoints;
                m_PeakTab[peakNum, "timeIncrement"] = REP_timeIncrement;
                if (ret <= 0) {
                    return;     //leaving here on error
                }

                //--------------------
                //calcPeakBaseline comes after makePeakReg because calculation of "BaselineTangents",
                //REP_baseSlope & REP_baseIntercept is based on peak reg values calculated in makePeakReg
                calcPeakBaseline (tstart, tend,
                                  BaselineStart,
                                  BaselineEnd);
                //--------------------

                // calculate peak widths
                calcPeakWidths (REP_Spline_Height_PK,
                                 REP_Apex_retTimePk,
                                 REP_baseHeightRT,
                                 tstart, tend);

                // insert peak widths

                m_PeakTab[peakNum, "frontSigma"] = REP_frontSigma;
                m_PeakTab[peakNum, "frontTail"] = REP_frontTail;
                m_PeakTab[peakNum, "frontHalfWidth"] = REP_frontHalfWidth;
                m_PeakTab[peakNum, "halfWidthHeight"] = REP_halfWidthHeight;
                m_PeakTab[peakNum, "sigmaWidth"] = REP_sigmaWidth;
                m_PeakTab[peakNum, "sigmaHeight"] = REP_sigmaHeight;
                m_PeakTab[peakNum, "tailWidth"] = REP_tailWidth;
                m_PeakTab[peakNum, "tailHeight"] = REP_tailHeight;
                m_PeakTab[peakNum, "halfWidth"] = REP_halfWidth;
                m_PeakTab[peakNum, "tailFact"] = REP_tailFact;

                // calc Ph.Eur. noise
                if (refObj != null) {
                    calcSignalToNoise_EP (refObj, REP_retTime, REP_halfWidth, REP_height);
                }
                m_PeakTab[peakNum, "S2N_EP_NoiseFrom"] = REP_S2N_EP_NoiseFrom;
                m_PeakTab[peakNum, "S2N_EP_NoiseTo"] = REP_S2N_EP_NoiseTo;
                m_PeakTab[peakNum, "S2N_EP_Noise"] = REP_S2N_EP_Noise;
                m_PeakTab[peakNum, "S2N_EP"] = REP_S2N_EP;

                // calc peak height to valley ratio
                calcP2VRatios (firstRow);
                m_PeakTab[peakNum, "PkVRatioFront"] = REP_PkVRatioFront;
                m_PeakTab[peakNum, "PkVRatioTail"] = REP_PkVRatioTail;
                m_PeakTab[peakNum, "PkVRatio"] = REP_PkVRatio;

                // calculate tangents
                if (bFitsNearlyStraigt)
                {
                    // Tangents are searched from 10% of the way between start and apex to 10%
                    // before the end. Example: start 4.0, apex 5.0, end 6.5 give 4.1 to 6.35.
                    calcTangents (retTime,
                                   tstart + (retTime - tstart) * 0.1,
                                   tend - (tend - retTime) * 0.1);
                }

                m_PeakTab[peakNum, "frontTangent"] = REP_frontTangent;
                m_PeakTab[peakNum, "frontTangentY"] = REP_frontTangentY;
                m_PeakTab[peakNum, "frontTangEnd"] = REP_frontTangEnd;
                m_PeakTab[peakNum, "tangentWidth"] = REP_tangentWidth;
                m_PeakTab[peakNum, "backTangentY"] = REP_backTangentY;
                m_PeakTab[peakNum, "backTangEnd"] = REP_backTangEnd;

                m_PeakTab[peakNum, "upslopeTime"] = REP_upslopeTime;
                m_PeakTab[peakNum, "upslopeHeight"] = REP_upslopeHeight;
                m_PeakTab[peakNum, "downslopeTime"] = REP_downSlopeTime;
                m_PeakTab[peakNum, "downslopeHeight"] = REP_downslopeHeight;

                // calculate statistical moments
                if (bFitsNearlyStraigt)
                {
                    calcStatMoments (tstart, tend);
                }

                m_PeakTab[peakNum, "moment0"] = REP_moment0;
                m_PeakTab[peakNum, "moment1"] = REP_moment1;
                m_PeakTab[peakNum, "moment2"] = REP_moment2;
                m_PeakTab[peakNum, "moment3"] = REP_moment3;
                m_PeakTab[peakNum, "moment4"] = REP_moment4;
                m_PeakTab[peakNum, "excess"] = REP_excess;
                m_PeakTab[peakNum, "skew"] = REP_skew;
                // sigma and statPlates are written only for a positive variance; otherwise those
                // cells keep what they held.
                if (REP_moment2 > 0)
                    m_PeakTab[peakNum, "sigma"] = Math.Sqrt (REP_moment2);

                // calculate capacity factor
                m_PeakTab[peakNum, "kPrime"] = kPrimeOfPeak (t0);

                // calculate half width plates

                m_PeakTab[peakNum, "tangentPlates"] = platesOfPeak (REP_tangentWidth, 16.0, REP_Apex_retTimePk);

                m_PeakTab[peakNum, "sigmaPlates"] = platesOfPeak (REP_sigmaWidth, 25.0, REP_Apex_retTimePk);

                m_PeakTab[peakNum, "halfWidthPlates"] = platesOfPeak (REP_halfWidth, 5.54, REP_Apex_retTimePk);

                if (REP_moment2 > 0)
                    m_PeakTab[peakNum, "statPlates"] = REP_moment1 * REP_moment1 / REP_moment2;

                // The recursive call for a previous peak ends here, because the comparisons below
                // need stored values for both peaks.
                if (forPrevPeakOnly) {
                    return;
                }

                // calculate selectivity and resolution
                if (prevPeak > 0) {
                    //from old peak
                    measRetTime = (double)m_PeakTab[prevPeak, "measRetTime"];

                    // A negative dead time counts as 0 for the selectivity.
                    if (t0 < 0.0) {
                        t0 = 0.0;
                    }

                    m_PeakTab[peakNum, "alpha"] = selectivityOfPeak (retTime - t0, measRetTime - t0);

                    //Addon to cover nested/group peaks

                    if ((double)m_PeakTab[prevPeak, "halfwidth"] <= 0.0) {
                        // A previous peak without a half width is evaluated first so that its
                        // widths, sigma and moments exist. The call resets the REP_ fields, but
                        // the lines below read only the peak table.
                        evaluatePeak (sSignal, prevPeak, measRetTime, -1, t0, true);
                    }

                    // Statistical resolution divides the moment1 difference by the sum of sigmas
                    // with factor 0.5. The other resolutions use apex times with factors 2, 2.5,
                    // 1.175 and 1.18 over the tangent, 4.4% and half widths.
                    m_PeakTab[peakNum, "statResol"] =
                    resolutionOfPeak (0.5, (double)m_PeakTab[peakNum, "moment1"] - (double)m_PeakTab[prevPeak, "moment1"],
                                             (double)m_PeakTab[prevPeak, "sigma"] + (double)m_PeakTab[peakNum, "sigma"]);

                    m_PeakTab[peakNum, "tangentResol"] =
                        resolutionOfPeak (2.0, retTime - measRetTime,
                                             (double)m_PeakTab[prevPeak, "tangentWidth"] + (double)m_PeakTab[peakNum, "tangentWidth"]);

                    m_PeakTab[peakNum, "sigmaResol"] =
                    resolutionOfPeak (2.5, retTime - measRetTime,
                                             (double)m_PeakTab[prevPeak, "sigmaWidth"] + (double)m_PeakTab[peakNum, "sigmaWidth"]);

                    m_PeakTab[peakNum, "halfWidthResol"] =
                    resolutionOfPeak (1.175, retTime - measRetTime,
                                             (double)m_PeakTab[prevPeak, "halfwidth"] + (double)m_PeakTab[peakNum, "halfwidth"]);

                    m_PeakTab[peakNum, "halfWidthResol_118"] =
                    resolutionOfPeak (1.18, retTime - measRetTime,
                                             (double)m_PeakTab[prevPeak, "halfwidth"] + (double)m_PeakTab[peakNum, "halfwidth"]);
                }
            }
        }

        /// <summary>
        /// Returns the signal value at the column DataIndex gives for dTime, with the column
        /// clamped to the last column.
        /// </summary>
        static double Get_PkYVal_fromData (Dat datBlk, double dTime)
        {
            int Number_of_Cols;
            int mIndexSliceEnd;

            Number_of_Cols = datBlk.Cols;

            mIndexSliceEnd = datBlk.DataIndex (dTime);

            if (mIndexSliceEnd < 0)
                mIndexSliceEnd = 1;
            if (mIndexSliceEnd > Number_of_Cols)
                mIndexSliceEnd = Number_of_Cols;

            return (datBlk[1, mIndexSliceEnd]);
        }

        /// <summary>
        /// Walks the signal ring from firstPeak through the cache until it gets back to firstPeak,
        /// keeping the last peak with a positive retention time. That peak is returned only if its
        /// row is lower than firstPeak, else -1; a ring with no measured peak also gives -1, since
        /// retPeak starts at the row count. Example: ring 5, 7, 2, 3 with all times positive gives
        /// 3.
        /// </summary>
        int getPrevPeakSignalCache (int firstPeak)
        {
            int retPeak, entry;
            double rt;

            retPeak = m_PeakTab.Rows;

            entry = firstPeak;
            do {
                rt = m_PeakTabCache[entry].measRetTime;

                if (rt > 0)
                    retPeak = entry;

                entry = m_PeakTabCache[entry].nextPeakSignal;
            } while (entry != firstPeak);
            if (retPeak < entry)
                return retPeak;

            return -1;
        }

        // free dead time in column's hold-up volume or GF/GPC exclusion
        double getDeadTime (bool bTakeFirstRetTime)
        {
            // Dead time from the first row of the columns table, or -1. Time units use colDead
            // directly, and volume units divide a volume by the start flow. With no positive flow,
            // bTakeFirstRetTime falls back to the first peak's measured retention time.
            double dead_time = -1;

            if (m_ColumnsTab.Exists) {
                int idxCol = 1;
                if (m_ColumnsTab.Rows > 0 && m_ColumnsTab.ColExists ("colDeadUnit") && m_ColumnsTab.ColExists ("colDead")) {
                    int nDeadUnit = Helper.ConvertToInt (m_ColumnsTab[idxCol, "colDeadUnit"]);
                    switch (nDeadUnit) {
                        case (int)DeadUnit.Volume:                /* Total volume in mL */
                        case (int)DeadUnit.ColVolCalc:        /* Volume in mL from column dimensions */
                            double flow = 0;

                            if (!m_DaDiagTab.Exists)
                                break;

                            // first copied from RES, need to divide by 1000 for different PICcontrollers
                            TabHdr hFlow = m_DaDiagTab.hdr ("StartFlow");
                            TabHdr hPump = m_DaDiagTab.hdr ("PumpType");
                            if (hFlow.Exists && hPump.Exists) {
                                flow = (double)hFlow.Value;
                                double cFlowfactor = (double)hPump.Value;
                                // Flow from the two listed controller types is divided by 1000.
                                if (cFlowfactor == (int)PICcontroller.PIC_eBJ || cFlowfactor == (int)PICcontroller.PIC_ezChr) {
                                    flow = flow / 1000.0; // since Flow is in mL/min
                                }
                            }
                            if (flow > 0) {
                                double volume;

                                if (nDeadUnit == (int)DeadUnit.Volume) {
                                    volume = (double)m_ColumnsTab[idxCol, "colDead"];
                                } else {
                                    // Volume from dimensions is π(d/2)²·length·colDead/100, with
                                    // length and diameter first divided by 10. Example: length
                                    // 150, diameter 4.6 and colDead 60 give about 1.50, so a flow
                                    // of 1 gives a dead time of 1.50.
                                    double length = (double)m_ColumnsTab[idxCol, "colLength"] / 10.0;
                                    double d = (double)m_ColumnsTab[idxCol, "colDiameter"] / 10.0;

                                    volume = Math.PI * Math.Pow (d / 2.0, 2) * length *
                                            (double)m_ColumnsTab[idxCol, "colDead"] / 100.0;

                                }
                                dead_time = volume / flow;
                            } else if (bTakeFirstRetTime) {
                                dead_time = (double)m_PeakTab[idxCol, "measRetTime"];        /* calculation of k' depends on this */
                            }
                            break;
                        case (int)DeadUnit.jsTime:
                            dead_time = (double)m_ColumnsTab[idxCol, "colDead"];
                            break;
                        default:
                            break;
                    } /* end switch */
                }
            }
            return dead_time;
        }


        /* calculate compound performance */
        void loopCompoundPeaks (int compnum, double t0)
        {
            // Walks a compound's peaks through the ring formed by nextPeakComp, starting at its
            // firstPeak. Each peak with a positive measured retention time is evaluated against
            // the previous peak of its signal. The walk ends when the link points back to the
            // first peak.
            double rt;
            int j, jstart, jnext, npeak;
            string sSignal;

            jstart = (int)m_CompoundTab[compnum, "firstPeak"];
            j = jstart;
            do {
                npeak = (int)m_PeakTab[j, "signal"];
                rt = m_PeakTabCache[j].measRetTime;

                if (rt > 0) {
                    sSignal = (string)m_SignalTab[npeak, "desc"];

                    // For the first evaluated peak of the run, the reference data file name and
                    // comment are stored on the result object; checkReference then prevents
                    // repeats.
                    if (!checkReference) {
                        int iobj = getObjNum (sSignal);
                        if (iobj > 0) {
                            var refdatafile_full = m_ChromReg.obj (iobj).ndr ("Refdatafile_full");
                            if (refdatafile_full.Exists) {


                                string refdatafile_comment = string.Empty;
                                var refdatafile_comment_Ndr = m_ChromReg.obj (iobj).ndr ("Refdatafile_comment");
                                if (refdatafile_comment_Ndr.Exists) {
                                    refdatafile_comment = (string)refdatafile_comment_Ndr.Value;
                                }

                                // Creates the entry when it is missing and otherwise overwrites
                                // it, so repeated runs keep a single value.
                                var ReferencedInjectionInfo = m_ChromRes.obj (1).ndr ("ReferencedInjectionInfo");
                                if (!ReferencedInjectionInfo.Exists) {
                                    Ndr ndrReferencedInjectionInfo = new Ndr ("ReferencedInjectionInfo", (string)refdatafile_full.Value + refdatafile_comment);
                                    m_ChromRes.obj (1).Append (ndrReferencedInjectionInfo);
                                } else {
                                    ReferencedInjectionInfo.Value = string.Concat (refdatafile_full.Value, refdatafile_comment);
                                }
                            }
                            checkReference = true;
                        }
                    }

                    // The previous peak comes from the signal ring, not the compound ring, so
                    // resolution compares neighbours on the same signal.
                    evaluatePeak (sSignal, j, rt, getPrevPeakSignalCache (j), t0, false);
                }

                jnext = (int)m_PeakTab[j, "nextPeakComp"];
                j = jnext; // NEXT PEAK
            } while (jnext != jstart); // while loop
        }

        void calcPerformance ()
        {
            // Binds the registers and tables, locks them, and runs the whole calculation; the
            // finally block unlocks them whatever happens.
            m_rlib = new RegLib (m_hpcore.hRegLibId);
            m_ChromReg = m_rlib.reg ("ChromReg");
            m_ChromRes = m_rlib.reg ("ChromRes");
            m_RefChromReg = m_rlib.reg ("_refChromReg");
            m_CompoundTab = m_ChromRes.obj (1).tab ("Compound");
            m_PeakTab = m_ChromRes.obj (1).tab ("peak");
            m_SignalTab = m_ChromRes.obj (1).tab ("signal");
            m_DaDiagTab = m_ChromRes.obj (1).tab ("DaDiag");
            m_ColumnsTab = m_ChromRes.obj (1).tab ("columns");
            m_PeakReg = new Reg ("PeakReg");
            m_IntResultsTab = null;

            // ChromRes is locked with true and the two chromatogram registers with false; every
            // path below releases all three.
            m_ChromRes.Lock (true);
            m_ChromReg.Lock (false);
            if (m_RefChromReg.Exists)
                m_RefChromReg.Lock (false);

            try {
                // attempt to prevent double calculation if the analyst
                // runs "Calc. perf." twice before recalc. 
                // (happens only in very special cases, usually because
                // some of the peaks were manually edited)
                if (m_ChromRes.obj (1).tab ("peak").ColExists ("objNum")) {
                    m_ChromRes.Unlock ();
                    m_ChromReg.Unlock ();
                    if (m_RefChromReg.Exists)
                        m_RefChromReg.Unlock ();
                    return;
                }
                TraceUtility.TraceObj (m_ChromRes.obj (1));

                initSysSuitVars ();

                newPeakTableEntries ();

                int nPeaks = m_PeakTab.Rows;
                // The cache is 1-based to match peak-table rows.
                m_PeakTabCache = new mPeakTabRow[nPeaks + 1];
                // cache wanted values from peaktab to gain some more speed
                for (int irow = 1; irow <= nPeaks; irow++) {
                    m_PeakTabCache[irow].measRetTime = (double)m_PeakTab[irow, "measRetTime"];
                    m_PeakTabCache[irow].nextPeakSignal = (int)m_PeakTab[irow, "nextPeakSignal"];
                }

                int ncompounds = m_CompoundTab.Rows;
                if (ncompounds > 0) {
                    double t0 = getDeadTime (false);

                    int nsignals;
                    // Retention-time ratios are set per signal before the compound loop; without
                    // compounds the mapping is null and this step is skipped.
                    if ((m_RTRatioRefs = CreateRTRatioReferenceMapping ()) != null)
                        for (nsignals = 1; nsignals <= m_SignalTab.Rows; nsignals++)
                            calcRTRatios (nsignals, t0);

                    for (int ncompound = 1; ncompound <= ncompounds; ncompound++) {
                        string rname = (string)m_CompoundTab[ncompound, "name"];

                        // don't calculate performance for a compound if the analyst renamed it
                        if (rname.Contains ("? ") == false)
                            loopCompoundPeaks (ncompound, t0);
                    }
                }
            } catch (DopFacadeException e) {
                // Only DopFacadeException is caught and traced; the run stops at that point and
                // keeps the values written so far.
                tracesource.TraceEvent (TraceEventType.Error, 1, e.ToString ());
            } finally {
                m_ChromRes.Unlock ();
                m_ChromReg.Unlock ();
                if (m_RefChromReg.Exists)
                    m_RefChromReg.Unlock ();
            }

        }
        #endregion

        #region Main Signal To Noise Calculation

        /// <summary>
        /// Returns the x-axis step, replacing a negative stored step with the mean spacing from
        /// first to last point. Example: 11 points from 2.0 to 4.0 give 0.2. With no data, or a
        /// negative step and a single column, the result stays negative.
        /// </summary>
        static double GetStepSize (Obj refChromObj)
        {
            double refStepSize = -1;
            Dat refChromDat = refChromObj.Data;
            if (refChromDat != null) {
                refStepSize = refChromDat[0, "step"];
                if (refStepSize < 0) {
                    int resultCols = refChromDat.Cols;
                    if (resultCols > 1)
                        refStepSize = (refChromDat[0, resultCols] - refChromDat[0, 1]) / (resultCols - 1);
                }
            }

            return refStepSize;
        }


        /// <summary>
        /// Peak-to-peak noise between fromTime and toTime: fits a straight line to the points,
        /// subtracts it, and returns maximum minus minimum in the range. Returns -1 with fewer than
        /// two points.
        /// </summary>
        private double calculateNoisePP (Obj refChromObj, double fromTime, double toTime)
        {
            int arrayCols, jobjstart, jobjend;
            double tstart, tend, noisestepsize;
            double saveFromTime = fromTime, saveToTime = toTime;

            jobjstart = refChromObj.Data.DataIndex (fromTime);
            jobjend = refChromObj.Data.DataIndex (toTime);

            // ensure that the specified ranges are contained in the complete noise range
            if (refChromObj.Data[0, jobjend] < toTime && refChromObj.Data.Cols > jobjend)
                jobjend++;

            // The end index has already moved one column on when its time fell short of toTime, so
            // these limits cover the whole range.
            tstart = refChromObj.Data[0, jobjstart];
            tend = refChromObj.Data[0, jobjend];
            arrayCols = jobjend - jobjstart + 1;
            noisestepsize = GetStepSize (refChromObj);


            /* At the end of a chromatogram, the data points available might be less 
             * then the size of noiseCols. In this case we still need to leave at least
             * two data points to do the following calculation. Otherwise we will run
             * into a MATH error.
             * */
            if (arrayCols > 1) {
                Obj noiseobj = new Obj (Obj.ObjType.ChromObj, true, false, 1, arrayCols);
                noiseobj.CopyDataRow (refChromObj, 1, 1, jobjstart, jobjend, 1, 1);
                noiseobj.Data[0, "start"] = tstart;
                noiseobj.Data[0, "step"] = noisestepsize;
                // DataRegression of row 0 against row 1 gives intercept K1 and slope K2. The line
                // is sampled at the two requested limits and passed to SubObj to remove the drift.
                RegressionResult ptr = noiseobj.DataRegression (0, noiseobj, 1, true, RegressionType.Linear, false, 95.0);

                Obj regXObj = new Obj (Obj.ObjType.ChromObj, true, false, 1, 2);
                regXObj.Data[0, 1] = saveFromTime;
                regXObj.Data[0, 2] = saveToTime;
                regXObj.Data[1, 1] = ptr.K2 * saveFromTime + ptr.K1;
                regXObj.Data[1, 2] = ptr.K2 * saveToTime + ptr.K1;
                noiseobj.SubObj (regXObj);

                noiseobj.GetDataMinMax (1, saveFromTime, saveToTime,
                                        ref obj_x_min, ref obj_x_max, ref obj_min, ref obj_max, ref minindex, ref maxindex);

                return obj_max - obj_min;
            } else
                return -1;
        }

        /// <summary>
        /// Sets a noise window of 20 half widths centred on the apex, shifted to stay inside the
        /// reference chromatogram, or the whole chromatogram when that is shorter. The ratio is
        /// 2·height over the peak-to-peak noise. Example: half width 0.1 gives ±1.0; with the apex
        /// at 0.5 and data from 0, the window is 0 to 2.0.
        /// </summary>
        void calcSignalToNoise_EP (
                                   Obj refChromObj,
                                   double retTime,
                                   double halfWidth,
                                   double height
            )
        {
            double maxFromTime,
                from, to, refChromObjLen;

            maxFromTime = halfWidth * 10.0;

            double halfWidth2 = maxFromTime * 2.0;

            double refChromObjStart = (double)refChromObj["start"].Value;
            double refChromObjEnd = (double)refChromObj["end"].Value;

            refChromObjLen = refChromObjEnd - refChromObjStart;
            from = retTime - maxFromTime;
            to = retTime + maxFromTime;

            if (halfWidth2 > refChromObjLen) {
                from = refChromObjStart;
                to = refChromObjEnd;

            } else {

                if (retTime - maxFromTime < refChromObjStart) {
                    from = refChromObjStart;
                    to = from + halfWidth2;
                } else {
                    if (retTime + maxFromTime > refChromObjEnd) {
                        to = refChromObjEnd;
                        from = to - halfWidth2;
                    }

                }
            }



            REP_S2N_EP_NoiseFrom = from;
            REP_S2N_EP_NoiseTo = to;
            REP_S2N_EP_Noise = calculateNoisePP (refChromObj, from, to);
            REP_S2N_EP = 2.0 * height / REP_S2N_EP_Noise;

        }
        #endregion

        #region USP Peak Height to Valley Ratios

        /// <summary>
        /// The overall ratio is the smaller of front and tail when both exist, else whichever
        /// exists, else -1. The argument is an integration row, not a peak-table row.
        /// </summary>
        void calcP2VRatios (int peakNum)
        {
            REP_PkVRatioFront = calcP2VRatioFront (peakNum);
            REP_PkVRatioTail = calcP2VRatioTail (peakNum);
            if (REP_PkVRatioFront != -1 && REP_PkVRatioTail != -1)
                REP_PkVRatio = Math.Min (REP_PkVRatioFront, REP_PkVRatioTail);
            else if (REP_PkVRatioFront != -1)
                REP_PkVRatio = REP_PkVRatioFront;
            else
                REP_PkVRatio = REP_PkVRatioTail;
        }


        /// <summary>
        /// Height over the valley to the preceding integration row. Adjacent peaks use this peak's
        /// start level. When the preceding peak lies inside this one, the valley is its end level
        /// corrected by the gap between its baseline and this peak's baseline at that time. Returns
        /// -1 without a preceding row, for other layouts, or for a zero valley.
        /// </summary>
        double calcP2VRatioFront (int intSigPeak)
        {
            double lrVal = -1;

            if (intSigPeak > 1) {
                double valley = 0;
                int prevPeak = intSigPeak - 1;

                if (IsAdjacentPeak (prevPeak, intSigPeak)) {
                    valley = ((float)m_IntResultsTab[intSigPeak, "LevelStart"]);
                } else if (IsNestedPeak (intSigPeak, prevPeak)) {
                    double peakStartTime = ((float)m_IntResultsTab[intSigPeak, "TimeStart"]);
                    double peakStartBL = ((float)m_IntResultsTab[intSigPeak, "BaseLineStart"]);
                    double slope = calcSlope (peakStartTime, peakStartBL, ((float)m_IntResultsTab[intSigPeak, "TimeEnd"]), ((float)m_IntResultsTab[intSigPeak, "BaseLineEnd"]));
                    double blY = (slope * (((float)m_IntResultsTab[prevPeak, "TimeEnd"]) - peakStartTime)) + peakStartBL;
                    valley = ((float)m_IntResultsTab[prevPeak, "BaseLineEnd"]) - blY + ((float)m_IntResultsTab[prevPeak, "LevelEnd"]);
                } else {
                    return lrVal;
                }

                double height = ((float)m_IntResultsTab[intSigPeak, "Height"]);
                if (valley != 0)
                    lrVal = height / valley;
            }

            return lrVal;
        }

        /// <summary>
        /// Mirror of the front ratio toward the next integration row. Adjacent peaks use this
        /// peak's end level; a next peak lying inside this one uses its start level, corrected by
        /// the baseline gap at its start time.
        /// </summary>
        double calcP2VRatioTail (int intSigPeak)
        {
            double lrVal = -1;

            if (intSigPeak < m_IntResultsTab.Rows) {
                double valley = 0;
                int nextPeak = intSigPeak + 1;

                if (IsAdjacentPeak (intSigPeak, nextPeak)) {
                    valley = ((float)m_IntResultsTab[intSigPeak, "LevelEnd"]);
                } else if (IsNestedPeak (intSigPeak, nextPeak)) {
                    double peakStartTime = ((float)m_IntResultsTab[intSigPeak, "TimeStart"]);
                    double peakStartBL = ((float)m_IntResultsTab[intSigPeak, "BaseLineStart"]);
                    double slope = calcSlope (peakStartTime, peakStartBL, ((float)m_IntResultsTab[intSigPeak, "TimeEnd"]), ((float)m_IntResultsTab[intSigPeak, "BaseLineEnd"]));
                    double blY = (slope * (((float)m_IntResultsTab[nextPeak, "TimeStart"]) - peakStartTime)) + peakStartBL;
                    valley = ((float)m_IntResultsTab[nextPeak, "BaseLineStart"]) - blY + ((float)m_IntResultsTab[nextPeak, "LevelStart"]);
                } else {
                    return lrVal;
                }

                double height = ((float)m_IntResultsTab[intSigPeak, "Height"]);
                if (valley != 0)
                    lrVal = height / valley;
            }

            return lrVal;
        }

        /// <summary>
        /// Adjacent means the right peak starts where the left one ends: baseline values within
        /// 1e-10 and times within 0.001.
        /// </summary>
        bool IsAdjacentPeak (int intLeftPkNum, int intRightPkNum)
        {
            /* adjacent peaks have the same base line points	*/
            if (Math.Abs (((float)m_IntResultsTab[intRightPkNum, "BaseLineStart"]) - ((float)m_IntResultsTab[intLeftPkNum, "BaseLineEnd"])) > 1e-10 ||
                Math.Abs (((float)m_IntResultsTab[intRightPkNum, "TimeStart"]) - ((float)m_IntResultsTab[intLeftPkNum, "TimeEnd"])) > 1e-3)
                return false;

            return true;
        }

        /// <summary>
        /// True when the child's time interval lies within the parent's, limits included.
        /// </summary>
        bool IsNestedPeak (int intParentPkNum, int intPkNum)
        {
            float st = ((float)m_IntResultsTab[intParentPkNum, "TimeStart"]),
                   et = ((float)m_IntResultsTab[intParentPkNum, "TimeEnd"]),
                   child_st = ((float)m_IntResultsTab[intPkNum, "TimeStart"]),
                   child_et = ((float)m_IntResultsTab[intPkNum, "TimeEnd"]);

            /* nested peaks have a start time >= start time of the parent */
            /* and an end time <= end time of the parent				  */
            if (st <= child_st && child_st <= et && child_st <= child_et && child_et <= et)
                return true;

            return false;
        }

        static double calcSlope (double x1, double y1, double x2, double y2)
        {
            /* a vertical line (x1 == x2) has no finite slope;
             * 0 is returned in that case.
             * */
            if (x2 != x1)
                return ((y2 - y1) / (x2 - x1));
            else
                return 0;
        }
        #endregion

        #region RT Ratios
        /// <summary>
        /// Makes two passes over the ring of a signal's peaks. The first stores each calibrated
        /// peak's reference from the mapping and keeps the lowest positive one. The second gives
        /// that lowest reference to uncalibrated peaks that have none, then computes and stores
        /// both ratios for every peak.
        /// </summary>
        void calcRTRatios (int signal, double t0)
        {
            // loop peaks in ascending order and learn on the fly
            int respeak = (int)m_SignalTab[signal, "FirstPeak"];

            if (respeak > 0) {
                int resref = -1;

                // first loop: apply known reference compounds
                int nextpeak = respeak;
                do {
                    int calref = -1;
                    if ((short)m_PeakTab[nextpeak, "CalPeakType"] == (short)CalPeakType.CalCompound) {
                        // The mapping is 0-based, hence the compound number minus one.
                        calref = m_RTRatioRefs[(int)m_PeakTab[nextpeak, "Compound"] - 1];
                        if (calref > 0) {
                            if (calref < resref || resref < 0)
                                resref = calref;
                        }
                    }

                    m_PeakTab[nextpeak, "RTRatioRefComp"] = calref;

                    nextpeak = (int)m_PeakTab[nextpeak, "NextPeakSignal"];
                } while (nextpeak != respeak);

                // second loop: calculate ratios
                nextpeak = respeak;

                do {
                    // only for known non-calibration compounds, learn on the fly
                    if (resref > 0 && (int)m_PeakTab[nextpeak, "RTRatioRefComp"] < 0 &&
                        (short)m_CompoundTab[(int)m_PeakTab[nextpeak, "Compound"], "CalCompound"] == 0)
                        m_PeakTab[nextpeak, "RTRatioRefComp"] = resref;

                    CalculateRTRatio (nextpeak, t0);

                    m_PeakTab[nextpeak, "RTRatio"] = REP_RTRatio;
                    m_PeakTab[nextpeak, "RTRatioT0"] = REP_RTRatioT0;

                    nextpeak = (int)m_PeakTab[nextpeak, "NextPeakSignal"];
                } while (nextpeak != respeak);
            }
        }

        /// <summary>
        /// Ratios of this peak's measured time to that of the reference compound's first peak; -1
        /// without a reference or with a zero reference time. Example: 6.0 against 4.0 with t0 1.0
        /// gives 1.5, and 5/3 with the dead time removed. RTRatioT0 is -1 when t0 is -1.
        /// </summary>
        void CalculateRTRatio (int resPeak, double t0)
        {
            int calComp = (int)m_PeakTab[resPeak, "RTRatioRefComp"];

            REP_RTRatioT0 = -1;
            REP_RTRatio = -1;

            if (calComp <= 0)
                return;

            double resRt = (double)m_PeakTab[resPeak, "MeasRetTime"];
            double calRt = (double)m_PeakTab[(int)m_CompoundTab[calComp, "FirstPeak"], "MeasRetTime"];

            if (calRt != 0) {
                REP_RTRatioT0 = t0 != -1 ? (resRt - t0) / (calRt - t0) : -1;
                REP_RTRatio = resRt / calRt;
            }
        }

        /// <summary>
        /// Maps each result compound to the result compound of the method's ratio reference. Only
        /// calibrated compounds take an entry from the method's compound table; the rest get -1.
        /// The method register stays locked while reading and is unlocked in finally, including on
        /// the early null return.
        /// </summary>
        int[] CreateRTRatioReferenceMapping ()
        {
            // we need to access the method values for this function
            Reg daMethodReg = m_rlib.reg ("_DAMethod");
            daMethodReg.Lock (false);
            int[] refComps;
            try {

                int ncomps = m_CompoundTab.Rows;
                if (ncomps <= 0)
                    return null;

                Tab methodCompTab = daMethodReg.obj (1).tab ("Compound");

                // this is a <result compound nr>,<ratio refcompound result compound nr> map
                refComps = new int[ncomps];

                for (int nres = 1; nres <= ncomps; nres++) {
                    int cal = (short)m_CompoundTab[nres, "CalCompound"];
                    int resRef = -1;

                    // only for cal compounds
                    if (cal != (int)CalCompoundType.NoCal) {
                        // The method table row is the CalCompound number, and GetResCompound turns
                        // its reference back into a result row.
                        int calUiRef = (int)methodCompTab[cal, "RTRatioRefComp"];

                        if (calUiRef > 0)
                            resRef = GetResCompound (calUiRef);
                    }

                    refComps[nres - 1] = resRef;
                }
            } finally {
                daMethodReg.Unlock ();
            }

            return refComps;
        }

        // this returns <calCompound> (in 1..n) or -1 if not in result
        int GetResCompound (int calCompound)
        {
            // Returns the first result compound whose CalCompound equals the argument, or -1.
            for (int nres = 1; nres <= m_CompoundTab.Rows; nres++)
                if ((short)m_CompoundTab[nres, "CalCompound"] == calCompound)
                    return nres;

            return -1;
        }
        #endregion

        #region "Dispose functions"
        /// <summary>
        /// Releases the peak register and the register library opened in calcPerformance.
        /// </summary>
        protected virtual void Dispose (bool disposing)
        {
            if (disposing) {
                m_PeakReg.Dispose ();
                m_rlib.Dispose ();
            }
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
        #endregion // dispose functions

    }
}
