/*
 * Interpolates a static composition-deviation curve for an arbitrary operating point from measured
 * support-point curves. The curves sit in a 2- to 4-dimensional parameter space of pressure, flow
 * and two compressibilities, in that order. Users fill SCDSupportPointCurveList. Validate keeps
 * the in-range curves, scales their coordinates by per-dimension metric weights and adds a curve
 * at each corner of the range box that no curve occupies. InterpolateCurve ranks the validated
 * curves by weighted distance to the request and searches them for a simplex of Dimensions+1
 * curves that encloses the request. It then blends those curves' deviations with the simplex's
 * barycentric weights on a merged composition grid. The Diag_ fields record the last search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Agilent.LCSystem.SimulationManager.DataModel;
using Agilent.LCSystem.Emulation.Foundation;

using Agilent.LCSystem.Conglomerate.LinearAlgebra;
using Agilent.LCSystem.Conglomerate.VectorArithmetics;

namespace Agilent.LCSystem.Emulation.Foundation 
{
    public class ModelParam_Pump_StaticCompositionDeviationIP
    {

          #region --- Definitions

        /// <summary>
        /// The constructor clamps the dimension count into this range, and one simplex search
        /// routine exists per value.
        /// </summary>
        public static readonly int DimsMin = 2;
        public static readonly int DimsMax = 4;
        /// <summary>
        /// Pairs a weighted distance from the request with the index of a curve in the validated
        /// list, so ranks can be sorted without losing the index.
        /// </summary>
        private class DistanceSPIdxPair
        {
            public double Distance;
            public int SPIdx;
            public DistanceSPIdxPair(double distance, int spIdx) { Distance = distance; SPIdx = spIdx; }
            public string ToString() { return string.Format("{0} {1}", Distance, SPIdx); }
        }
        
        #endregion --- Definitions

        #region --- Private member
        
        /// <summary>
        /// The user's list. Its curve objects are the same objects that Validate reweights,
        /// annotates and places in the validated list.
        /// </summary>
        private readonly List<SCDSupportPointCurve> mSCDSupportPointCurveList;
        private readonly int mDimensions;
        
        /// <summary>
        /// In-range user curves followed by the added corner curves; indices into this list are
        /// what the simplex search returns.
        /// </summary>
        private readonly List<SCDSupportPointCurve> mSCDSPC_Validated;
        /// <summary>
        /// Corners of the range box, used both to filter curves in Validate and to place corner
        /// curves.
        /// </summary>
        private SCDSupportPointParameter mSCDSPP_CornerLo;
        private SCDSupportPointParameter mSCDSPP_CornerHi;
        /// <summary>
        /// Per dimension, the reciprocal of the largest absolute corner value, so that distances in
        /// all dimensions have comparable size.
        /// </summary>
        private SCDSupportPointParameter mSCDSPP_MetricWeights;

        
        private ModelEngine_TraitsParameters mMETP;

        private bool mValidated;
        private bool mDBDataUseful;

        #endregion --- Private member

        #region --- Public properties
        
        public List<SCDSupportPointCurve> SCDSupportPointCurveList
        { 
            // Reading the list clears the validated flag because the caller may change it.
            get { mValidated = false; return mSCDSupportPointCurveList; }
        }
        
        public int Dimensions 
        { 
            get { return mDimensions; }
        }
        
        public List<SCDSupportPointCurve> SCDSPC_Validated
        { 
            get 
            { 
                this.Validate();  
                return new List<SCDSupportPointCurve>(mSCDSPC_Validated); 
            }
        }
        
        public SCDSupportPointParameter SCDSPP_CornerLo
        { 
            get { return mSCDSPP_CornerLo; }
        }
        public SCDSupportPointParameter SCDSPP_CornerHi
        { 
            get { return mSCDSPP_CornerHi; }
        }
        public SCDSupportPointParameter SCDSPP_MetricWeights
        { 
            get { return mSCDSPP_MetricWeights; }
        }
        
        
        
        public ModelEngine_TraitsParameters METP
        { 
            get { return mMETP; }
        }

        #endregion --- Public properties

        #region --- Public constructor
        
        public ModelParam_Pump_StaticCompositionDeviationIP(int definedDimensions, 
                                                            SCDSupportPointParameter scdspp_corner_lo,
                                                            SCDSupportPointParameter scdspp_corner_hi,
                                                            ModelEngine_TraitsParameters metp)
        {

            // // Class members (user relevant)
            mSCDSupportPointCurveList = new List<SCDSupportPointCurve>();
            mSCDSPC_Validated = new List<SCDSupportPointCurve>();

            // Clamped to 2..4: 1 becomes 2 and 5 becomes 4.
            mDimensions = Math.Max(DimsMin, Math.Min(DimsMax, definedDimensions));
            
            mMETP = metp;

            // // Corner values for normalization
            double[] cornerAbs = new double[SCDSupportPointParameter.DimsMax];
            // For this trait the corner arguments are ignored. The fixed cornerAbs values below
            // give weights 1/600, 1/10, 1/150 and 1/150, not the largest absolute value of the
            // fixed corners.
            if(mMETP.Trait == PmpTrait.LS)
            {
                // // Fixed corners for this pump trait
                mSCDSPP_CornerLo = new SCDSupportPointParameter(0, 0, 35, 35);
                mSCDSPP_CornerHi = new SCDSupportPointParameter(610, 11, 155, 155);
                
                cornerAbs[0] = 600;
                cornerAbs[1] = 10;
                cornerAbs[2] = 150;
                cornerAbs[3] = 150;
            }
            else
            {
                // // Corners taken from the given range, widened by 1 % on both sides
                double[] paramsLo = scdspp_corner_lo.Params;
                double[] paramsHi = scdspp_corner_hi.Params;
                double[] cornerLo = new double[SCDSupportPointParameter.DimsMax];
                double[] cornerHi = new double[SCDSupportPointParameter.DimsMax];
                for(int i = 0; i < SCDSupportPointParameter.DimsMax; ++i)
                {
                    // Takes min and max per slot, so swapped corner arguments give the same box.
                    // All four slots are read, because Params always has four entries.
                    cornerLo[i] = Math.Min(paramsLo[i], paramsHi[i]);
                    cornerHi[i] = Math.Max(paramsLo[i], paramsHi[i]);
                }
                
                // Each side moves out by 1 % of the span: pressure 0..400 becomes -4..404. A zero
                // span leaves that corner unchanged.
                double[] margin = VDouble.Sub(cornerHi, cornerLo);
                VDouble.MultiplyScalarTo(margin, 0, SCDSupportPointParameter.DimsMax, 0.01);
                VDouble.AddTo(cornerHi, 0, SCDSupportPointParameter.DimsMax, margin, 0);
                VDouble.SubFrom(cornerLo, 0, SCDSupportPointParameter.DimsMax, margin, 0);
                
                mSCDSPP_CornerLo = new SCDSupportPointParameter(SCDSupportPointParameter.DimsMax, cornerLo);
                mSCDSPP_CornerHi = new SCDSupportPointParameter(SCDSupportPointParameter.DimsMax, cornerHi);
                
                for(int k = 0; k < SCDSupportPointParameter.DimsMax; ++k)
                {
                    // The largest magnitude reached in the box; for -4..404 this is 404, giving
                    // weight 1/404.
                    cornerAbs[k] = Math.Max(Math.Abs(cornerLo[k]), Math.Abs(cornerHi[k]));
                }
            }
            
            double[] weights = new double[SCDSupportPointParameter.DimsMax];
            for(int k = 0; k < SCDSupportPointParameter.DimsMax; ++k)
            {
                // A dimension whose box is exactly 0 on both ends gets weight 1, avoiding a
                // division by zero.
                if(cornerAbs[k] > 0)
                {
                    weights[k] = 1.0 / cornerAbs[k];
                }
                else
                {
                    weights[k] = 1.0;
                }
            }
            mSCDSPP_MetricWeights = new SCDSupportPointParameter(SCDSupportPointParameter.DimsMax, weights);

        }

        #endregion --- Public constructor

        #region --- Public methods
        
        public bool DBDataUseful
        {
            // True when at least one user curve lies inside the corner box; corner curves added by
            // Validate do not count.
            get { this.Validate(); return mDBDataUseful; }
        }
        
        public void Validate()
        {
            
            if(!mValidated)
            {
                mSCDSPC_Validated.Clear();
                // Only curves inside the inclusive corner box are used. Out-of-range curves are
                // left out without notice and take no part in corner filling or interpolation.
                for(int i=0; i < mSCDSupportPointCurveList.Count; ++i)
                {
                    SCDSupportPointCurve scdspc = mSCDSupportPointCurveList[i];
                    if(scdspc.SupportPointParameter.CheckRange(mSCDSPP_CornerLo, mSCDSPP_CornerHi))
                    {
                        scdspc.Validate();
                        // Re-creates the curve's parameter with this instance's dimension count,
                        // so extra coordinates are dropped and missing ones are 0 before
                        // weighting.
                        scdspc.ValidateAndWeightSupportPoint(mDimensions, mSCDSPP_MetricWeights);
                        // The annotation holds the index in the user list, which differs from the
                        // index in the validated list once a curve has been skipped.
                        scdspc.Annotation = string.Format("SP # {0}", i);
                        mSCDSPC_Validated.Add(scdspc);
                    }
                }
                mDBDataUseful = (mSCDSPC_Validated.Count > 0);

                if(mMETP.Trait == PmpTrait.LS)
                {
                    // One corner per bit pattern: 2^Dimensions corners, for example 8 for three
                    // dimensions.
                    int cornerCount = 1 << mDimensions;
                    
                    for(int i = 0; i < cornerCount; ++i)
                    {
                        double[] cornerCoords = new double[DimsMax];
                        for(int d = 0; d < DimsMax; ++d)
                        {
                            int idx = 1 << d;
                            // Bit d of i picks low or high in dimension d. With three dimensions,
                            // i = 5 (binary 101) takes high pressure, low flow and high first
                            // compressibility.
                            if((i & idx) == 0)
                            {
                                cornerCoords[d] = mSCDSPP_CornerLo.Params[d];
                            }
                            else
                            {
                                cornerCoords[d] = mSCDSPP_CornerHi.Params[d];
                            }
                        }
                        // Only the first Dimensions coordinates are kept and the rest stay 0, as
                        // in the reweighted curves, so distances compare like with like.
                        SCDSupportPointParameter corner = new SCDSupportPointParameter(mDimensions, cornerCoords);
                        corner.DoWeightScaling(mSCDSPP_MetricWeights);


                        int closestIdx = -1;
                        double closestDist = double.MaxValue;
                        // In this branch the search also covers corner curves added by earlier
                        // passes of the loop, so a corner can inherit from a neighbouring auto
                        // corner.
                        for(int j = 0; j < mSCDSPC_Validated.Count; ++j)
                        {
                            SCDSupportPointCurve curJ = mSCDSPC_Validated[j];
                            double dist = euclidianNorm(curJ.SupportPointParameter.WeightedParams.Sub(corner.WeightedParams));
                            if(dist < closestDist)
                            {
                                closestDist = dist;
                                closestIdx = j;
                            }
                        }

                        // Zero distance means a curve already sits exactly on the corner; that
                        // curve is marked rather than duplicated. With no curves at all the
                        // distance stays at MaxValue, and a new curve is made.
                        if(closestDist > 0)
                        {
                            // We do not use the corner of the SP grid -> Extend SP grid
                            SCDSupportPointCurve newSPC = new SCDSupportPointCurve(corner);
                            if(0 <= closestIdx && closestIdx < mSCDSPC_Validated.Count)
                            {
                                // The corner gets a copy of the nearest curve's validated points,
                                // so its deviation repeats that curve unchanged.
                                newSPC.CDCPointList.AddRange(mSCDSPC_Validated[closestIdx].CDCPointList_Validated);
                                newSPC.Annotation = mSCDSPC_Validated[closestIdx].Annotation;
                            }
                            else
                            {
                                // With no curve to copy from, the empty point list validates to
                                // zero deviation at compositions 0 and 100.
                                newSPC.Annotation = "(default)";
                            }
                            newSPC.CornerIndic = string.Format("Auto corner # {0}", i);
                            newSPC.Validate();
                            mSCDSPC_Validated.Add(newSPC);
                        }
                        else
                        {
                            mSCDSPC_Validated[closestIdx].CornerIndic = string.Format("Orig corner # {0}", i);
                        }
                    } // for i
                } // "if LSSPump"
                else
                {
                    int cornerCount = 1 << mDimensions;
                    // // Extend only the "grid corners" which were randomly filled with arbitrary CDCPoints
                    int spcNum = mSCDSPC_Validated.Count; // We do not want to iterate over extended SPC corners
                    
                    for(int i = 0; i < cornerCount; ++i)
                    {
                        double[] cornerCoords = new double[DimsMax];
                        for(int d = 0; d < DimsMax; ++d)
                        {
                            int idx = 1 << d;
                            if((i & idx) == 0)
                            {
                                cornerCoords[d] = mSCDSPP_CornerLo.Params[d];
                            }
                            else
                            {
                                cornerCoords[d] = mSCDSPP_CornerHi.Params[d];
                            }
                        }
                        SCDSupportPointParameter corner = new SCDSupportPointParameter(mDimensions, cornerCoords);
                        corner.DoWeightScaling(mSCDSPP_MetricWeights);
                        
                        
                        int closestIdx = -1;
                        double closestDist = double.MaxValue;
                        for(int j = 0; j < spcNum; ++j)
                        {
                            SCDSupportPointCurve curJ = mSCDSPC_Validated[j];
                            double dist = euclidianNorm(curJ.SupportPointParameter.WeightedParams.Sub(corner.WeightedParams));
                            if(dist < closestDist)
                            {
                                closestDist = dist;
                                closestIdx = j;
                            }
                        }
                        
                        if(closestDist > 0)
                        {
                            SCDSupportPointCurve newSPC = new SCDSupportPointCurve(corner);
                            // closestIdx stays negative only when no in-range curve exists.
                            if(closestIdx >= 0)
                            {
                                newSPC.CDCPointList.AddRange(mSCDSPC_Validated[closestIdx].CDCPointList_Validated);
                                newSPC.Annotation = mSCDSPC_Validated[closestIdx].Annotation;
                            }
                            else
                            {
                                newSPC.Annotation = "(default)";
                            }
                            newSPC.CornerIndic = string.Format("Auto corner # {0}", i);
                            newSPC.Validate();
                            mSCDSPC_Validated.Add(newSPC);
                        }
                        else
                        {
                            // A curve found at zero distance is always one of the original
                            // in-range curves, because only those are searched here.
                            mSCDSPC_Validated[closestIdx].CornerIndic = string.Format("Orig corner # {0}", i);
                        }
                    }
                }

                mValidated = true;
            }            
        }

        /// <summary>
        /// Results of the last simplex search; every InterpolateCurve call overwrites them.
        /// </summary>
        public int Diag_LastSimplexTestCount;
        public bool Diag_LastSuccess;
        public double Diag_LastAvgDistBestRequestToSP;
        public int[] Diag_LastSupportPointsIdx_match = new int[0];
        public double[] Diag_LastBaryCentricWeights_match = new double[0];
        
        private void saveDiagnosticData(bool success, 
                                        int simplextestCount, 
                                        double avgDist_best, 
                                        int[] supportPointsIdx_match, 
                                        double[] barycentricWeights_match)
        {
            Diag_LastSuccess = success;
            Diag_LastSimplexTestCount = simplextestCount;
            Diag_LastAvgDistBestRequestToSP = 0.0; // This value is less confusing than double.MaxValue in case of failure
            // Fresh arrays are allocated on each call, so references kept by callers keep their
            // old contents. On failure the new arrays stay all zero.
            Diag_LastSupportPointsIdx_match = new int[mDimensions + 1];
            Diag_LastBaryCentricWeights_match = new double[mDimensions + 1];
            
            if(success)
            {
                Diag_LastAvgDistBestRequestToSP = avgDist_best;
                supportPointsIdx_match.CopyTo(Diag_LastSupportPointsIdx_match, 0);
                barycentricWeights_match.CopyTo(Diag_LastBaryCentricWeights_match, 0);
            }
        }
        
        /// <summary>
        /// The minimum weighted distance of a simplex vertex from its opposite facet; flatter
        /// simplices are rejected. With the pressure weight 1/600 this equals 6 bar along pressure
        /// alone.
        /// </summary>
        public double WeightedDistPlaneToSPForValidSimplex_min = 0.01;

        public bool InterpolateCurve(ModelParam_Pump_StaticCompositionDeviationIP_Param scdip_param, out SCDSupportPointCurve scdspc_IP)
        {
            this.Validate();

            // Writes this instance's dimension count into the caller's request object before
            // building the weighted request point.
            scdip_param.Dimensions = mDimensions;
            SCDSupportPointParameter sppRequest = new SCDSupportPointParameter(scdip_param);
            sppRequest.DoWeightScaling(mSCDSPP_MetricWeights);
            int[] supportPointsIdx_match;
            double[] barycentricWeights_match;
            bool success = findSupportPoints(sppRequest, out supportPointsIdx_match, out barycentricWeights_match);
            
            if(success)
            {
                // Curve blending can still fail; the partly built curve is then returned together
                // with false.
                success = interpolateSupportPoints(sppRequest, supportPointsIdx_match, barycentricWeights_match, out scdspc_IP);
            }
            else
            {
                // On a failed search the output is still a curve at the requested point; its empty
                // point list validates to zero deviation.
                scdspc_IP = new SCDSupportPointCurve(sppRequest);
            }
            
            return success;
        }
        #endregion --- Public methods
        
        #region --- Private methods - create new SPC by Piecewise-Linear-Interpolation-NHyperplanes

        private bool findSupportPoints(SCDSupportPointParameter sppRequest, out int[] supportPointsIdx, out double[] barycentricWeights)
        {
            bool found = false;
            supportPointsIdx = new int[mDimensions+1];
            barycentricWeights = new double[mDimensions+1];
            // The constructor clamps mDimensions into 2..4, so the default branch, which leaves
            // found false, is not reached.
            switch(mDimensions)
            {
            case 2: found = findSupportPoints2D(sppRequest, supportPointsIdx, barycentricWeights); break;
            case 3: found = findSupportPoints3D(sppRequest, supportPointsIdx, barycentricWeights); break;
            case 4: found = findSupportPoints4D(sppRequest, supportPointsIdx, barycentricWeights); break;
            default: break;// //This case never occurrs
            }
            
            return found;
        }
        
        private bool interpolateSupportPoints(SCDSupportPointParameter sppRequest, int[] supportPointsIdx, double[] barycentricWeights, out SCDSupportPointCurve scdspc_IP)
        {
            scdspc_IP = new SCDSupportPointCurve(sppRequest);

            // Curves are kept in simplex order so that they match barycentricWeights index by
            // index.
            List<SCDSupportPointCurve> supportCurves = new List<SCDSupportPointCurve>(mDimensions+1);
            for(int i = 0; i < mDimensions+1; ++i)
            {
                supportCurves.Add(mSCDSPC_Validated[supportPointsIdx[i]]);
            }
            
            
            // The common composition range runs from the highest first point to the lowest last
            // point over all simplex curves.
            double minComposition_min = double.MinValue;
            double maxComposition_max = double.MaxValue;
            
            foreach(SCDSupportPointCurve scdspc in supportCurves)
            {
                
                int s = scdspc.Composition.Length;
                
                minComposition_min = Math.Max(minComposition_min, scdspc.Composition[0]);
                maxComposition_max = Math.Min(maxComposition_max, scdspc.Composition[s-1]);
            }

            
            // Every validated curve starts at composition 0 and ends at 100 or above, so for
            // validated curves the range covers at least 0..100 and this test holds.
            bool success = (minComposition_min < maxComposition_max);
            if(success)
            {
                List<double> requestComp = new List<double>();
                foreach(SCDSupportPointCurve scdspc in supportCurves)
                {
                    foreach(double comp in scdspc.Composition)
                    {
                        // Union of all curves' composition points inside the common range, with
                        // exact duplicates dropped: 0,50,100 and 0,30,100 give 0,30,50,100 after
                        // sorting.
                        if(!requestComp.Contains(comp) && minComposition_min <= comp && comp <= maxComposition_max)
                        {
                            requestComp.Add(comp);
                        }
                    }
                }

                // The sorted grid becomes the composition points of the result curve.
                requestComp.Sort();
                
                double[] requestCompArr = requestComp.ToArray();
                int requestS = requestCompArr.Length;
                // The accumulator starts at zero, and each curve adds its weighted deviations to
                // it.
                double[] requestPress = new double[requestS];
                
                for(int i = 0; i < supportCurves.Count; ++i)
                {
                    SCDSupportPointCurve scdspc = supportCurves[i];
                    
                    double[] supportPress = new double[requestS];
                    for(int j = 0; j < requestS; ++j)
                    {
                        // Each curve is evaluated at every merged point, so a point present in
                        // only one curve is linearly interpolated on the others.
                        scdspc.Interpolate(requestCompArr[j], out supportPress[j]);
                    }
                    
                    // Weighted sum of curve deviations: weights 0.5, 0.3 and 0.2 with deviations
                    // 1.0, 2.0 and 0.0 at one composition give 1.1.
                    VDouble.MultiplyScalarTo(supportPress, 0, requestS, barycentricWeights[i]);

                    VDouble.AddTo(requestPress, 0, requestS, supportPress, 0);
                }
                
                for(int j = 0; j < requestS; ++j)
                {
                    CDCPoint cdcp = new CDCPoint(requestCompArr[j], requestPress[j]);
                    scdspc_IP.CDCPointList.Add(cdcp);
                }

                // Validating the new curve applies the same deviation bounding as for measured
                // curves.
                scdspc_IP.Validate();
            }

            return success;
        }

        #endregion --- Private methods - create new SPC by Piecewise-Linear-Interpolation-NHyperplanes
        
        #region --- Private methods - 2D
        
        private bool findSupportPoints2D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx_match, double[] barycentricWeights_match)
        {
            bool success = false;
            // The search stops after 200 accepted simplices. Each accepted simplex strictly
            // improves the score, so a later match always replaces an earlier one.
            int maxMatches = 200;
            int N = mSCDSPC_Validated.Count;
            
            List<DistanceSPIdxPair> distancesRanked = new List<DistanceSPIdxPair>();
            // Ranks all validated curves by weighted distance to the request. The loop indices
            // below are ranks, translated to list indices through SPIdx.
            sortDistancesRequestToSP(sppRequest, distancesRanked);

            int[] supportPointsIdx_test = new int[2+1];
            int[] supportPointsIdx_work = new int[2+1];
            double[] barycentricWeights_work = new double[2+1];

            int simplextestCount = 0;
            
            bool searchSimplexes = true;
            int simplexMatchCount = 0;
            double bestAvgDist = double.MaxValue;
            // Rank triples mC<mB<mA are enumerated with mA outermost, so combinations of near
            // curves come first. Fewer than three curves give no combination, and the search
            // fails.
            for(int mA = 2; mA < N && searchSimplexes; ++mA)
            {
                for(int mB = 1; mB < mA && searchSimplexes; ++mB)
                {
                    for(int mC = 0; mC < mB && searchSimplexes; ++mC)
                    {
                        supportPointsIdx_test[0] = mC;
                        supportPointsIdx_test[1] = mB;
                        supportPointsIdx_test[2] = mA;
                        
                        for(int d = 0; d < 2+1; ++d)
                        {
                            // Ranks become list indices here; the geometric test works on list
                            // indices.
                            supportPointsIdx_work[d] = distancesRanked[supportPointsIdx_test[d]].SPIdx;
                        }
                        
                        double avgDist = 0.0;
                        double minDist = double.MaxValue;
                        for(int d = 0; d < 2+1; ++d)
                        {
                            double dist = distancesRanked[supportPointsIdx_test[d]].Distance;
                            avgDist += dist;
                            minDist = Math.Min(minDist, dist);
                        }
                        avgDist /= 2+1;
                        // The score mixes the average and the smallest vertex distance: distances
                        // 0.1, 0.2 and 0.4 give 0.5*0.233 + 0.5*0.1 ≈ 0.167.
                        double combinedDist = 0.5 * avgDist + 0.5 * minDist;
                        // Only combinations that would beat the best accepted score are tested
                        // geometrically, which cuts the work once a good match exists.
                        if(combinedDist < bestAvgDist)
                        {
                            // The work arrays are overwritten by every test and copied to the
                            // outputs only when a simplex is accepted.
                            if(assessSimplex2D(sppRequest, supportPointsIdx_work, barycentricWeights_work))
                            {
                                // // We accept the BEST Simplex - not the FIRST Simplex
                                success = true;
                                bestAvgDist = combinedDist;
                                supportPointsIdx_work.CopyTo(supportPointsIdx_match, 0);
                                barycentricWeights_work.CopyTo(barycentricWeights_match, 0);
                                
                                ++simplexMatchCount;
                                if(simplexMatchCount >= maxMatches)
                                {
                                    searchSimplexes = false;
                                }
                            }
                            // Counts geometric tests, accepted or not; combinations skipped by the
                            // score check are not counted.
                            ++simplextestCount;
                        }
                    }
                }
            }
            

            
            // bestAvgDist is still MaxValue on failure; saveDiagnosticData stores 0 in that case.
            saveDiagnosticData(success, simplextestCount, bestAvgDist, supportPointsIdx_match, barycentricWeights_match);
            
            return success;
        }

        /// <summary>
        /// Tests whether the request lies inside a triangle and computes its barycentric weights.
        /// Each vertex's weight is the request's signed distance to the opposite edge divided by
        /// the vertex's distance to that edge. Both distances use the same normal, so its arbitrary
        /// sign cancels. Matching signs make every accepted weight positive; a zero distance has
        /// sign 0 and fails. The &lt;= 1 check rejects requests beyond a vertex. Weights of earlier
        /// vertices may already be written when a later vertex fails.
        /// </summary>
        private bool assessSimplex2D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx, double[] barycentricWeights)
        {
            bool isInside = true;
            
            List<int> hyperPlaneSupportPointsRef = new List<int>(supportPointsIdx);
            List<int> hyperPlaneSupportPoints = new List<int>(2);
            
            for(int d = 0; d < 2+1 && isInside; ++d)
            {
                int sppIdx = supportPointsIdx[d];
                SCDSupportPointParameter spp_d = mSCDSPC_Validated[sppIdx].SupportPointParameter;
                
                
                hyperPlaneSupportPoints.Clear();
                hyperPlaneSupportPoints.AddRange(hyperPlaneSupportPointsRef);
                // Removing vertex d leaves the facet opposite to it.
                hyperPlaneSupportPoints.RemoveAt(d);

                double[] baseVector;
                double[] normalVector;
                bool success = makeHyperPlane2D(hyperPlaneSupportPoints, out baseVector, out normalVector);
                isInside = isInside && success;
                if(success)
                {
                    double distancePlane_d = distanceFromHyperPlane2D(baseVector, normalVector, spp_d);
                    double distancePlane_sppRequest = distanceFromHyperPlane2D(baseVector, normalVector, sppRequest);
                    
                    isInside = isInside && (Math.Sign(distancePlane_d) == Math.Sign(distancePlane_sppRequest) &&
                                            Math.Abs(distancePlane_d) >= WeightedDistPlaneToSPForValidSimplex_min);
                    if(isInside)
                    {
                        barycentricWeights[d] = distancePlane_sppRequest / distancePlane_d;
                        isInside = isInside && (barycentricWeights[d] <= 1.0);
                    }
                }
                
            } // foreach simplexToTest

            return isInside;
        }

        /// <summary>
        /// Line through two curves' weighted points: the base is the first point, and u points to
        /// the second.
        /// </summary>
        private bool makeHyperPlane2D(List<int> hyperPlaneSupportPoints, out double[] baseVector, out double[] normalVector)
        {
            baseVector = mSCDSPC_Validated[ hyperPlaneSupportPoints[0] ].SupportPointParameter.WeightedParams;

            double[] u = (mSCDSPC_Validated[ hyperPlaneSupportPoints[1] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            
            return makeNormalVector2D(u, out normalVector);
        }
        
        /// <summary>
        /// Signed distance along the unit normal; the sign tells which side of the line the point
        /// is on.
        /// </summary>
        private double distanceFromHyperPlane2D(double[] baseVector, double[] normalVector, SCDSupportPointParameter sppRequest)
        {
            return dotProduct(normalVector, sppRequest.WeightedParams.Sub(baseVector));
        }
        
        /// <summary>
        /// Finds a unit vector perpendicular to u by solving A n = y. Row 0 is u with right side 0,
        /// so n·u = 0; row 1 is e_h with right side 1, so n_h = 1. If that system is singular, the
        /// next h is tried. For u = (1,0), h = 0 gives two equal rows; h = 1 gives n = (0,1).
        /// </summary>
        private bool makeNormalVector2D(double[] u, out double[] n)
        {
            double[,] A = new double[2,2];
            double[,] y = new double[2,1];

            for(int j = 0; j < 2; ++j)
            {
                A[0,j] = u[j];
            }
            y[1, 0] = 1.0;
            
            n = new double[2];
            bool success = false;
            for(int h = 0; h < 2 && !success; ++h)
            {
                double[,] A_work = (double[,])A.Clone();
                double[,] y_work = (double[,])y.Clone();
                
                // Adding 1 to the zero row turns it into the unit vector e_h.
                A_work[1, h] += 1;
                
                // The solver's return value decides success, and y_work is then read as the
                // solution. If every h fails, n keeps the last attempt and false is returned.
                success = GaussJordan.GaussJordanSolver(A_work, y_work);
                
                for(int d = 0; d < 2; ++d)
                {
                    n[d] = y_work[d, 0];
                }
            }

            // Normalizing makes the distances from the plane true weighted lengths, comparable
            // with WeightedDistPlaneToSPForValidSimplex_min.
            if(success)
            {
                vectorNormalize(n);
            }
            
            return success;
        }
        
        #endregion --- Private methods - 2D
        
        #region --- Private methods - 3D
        
        /// <summary>
        /// Same search as in 2D, using rank quadruples that form a tetrahedron; at least four
        /// validated curves are needed.
        /// </summary>
        private bool findSupportPoints3D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx_match, double[] barycentricWeights_match)
        {
            bool success = false;
            int maxMatches = 200;
            int N = mSCDSPC_Validated.Count;
            
            List<DistanceSPIdxPair> distancesRanked = new List<DistanceSPIdxPair>();
            sortDistancesRequestToSP(sppRequest, distancesRanked);

            int[] supportPointsIdx_test = new int[3+1];
            int[] supportPointsIdx_work = new int[3+1];
            double[] barycentricWeights_work = new double[3+1];

            int simplextestCount = 0;
            
            bool searchSimplexes = true;
            int simplexMatchCount = 0;
            double bestAvgDist = double.MaxValue;
            for(int mA = 3; mA < N && searchSimplexes; ++mA)
            {
                for(int mB = 2; mB < mA && searchSimplexes; ++mB)
                {
                    for(int mC = 1; mC < mB && searchSimplexes; ++mC)
                    {
                        for(int mD = 0; mD < mC && searchSimplexes; ++mD)
                        {
                            supportPointsIdx_test[0] = mD;
                            supportPointsIdx_test[1] = mC;
                            supportPointsIdx_test[2] = mB;
                            supportPointsIdx_test[3] = mA;
                            
                            for(int d = 0; d < 3+1; ++d)
                            {
                                supportPointsIdx_work[d] = distancesRanked[supportPointsIdx_test[d]].SPIdx;
                            }
                            
                            double avgDist = 0.0;
                            double minDist = double.MaxValue;
                            for(int d = 0; d < 3+1; ++d)
                            {
                                double dist = distancesRanked[supportPointsIdx_test[d]].Distance;
                                avgDist += dist;
                                minDist = Math.Min(minDist, dist);
                            }
                            avgDist /= 3+1;
                            double combinedDist = 0.5 * avgDist + 0.5 * minDist;
                            if(combinedDist < bestAvgDist)
                            {
                                if(assessSimplex3D(sppRequest, supportPointsIdx_work, barycentricWeights_work))
                                {
                                    // // We accept the BEST Simplex - not the FIRST Simplex
                                    success = true;
                                    bestAvgDist = combinedDist;
                                    supportPointsIdx_work.CopyTo(supportPointsIdx_match, 0);
                                    barycentricWeights_work.CopyTo(barycentricWeights_match, 0);
                                    
                                    ++simplexMatchCount;
                                    if(simplexMatchCount >= maxMatches)
                                    {
                                        searchSimplexes = false;
                                    }
                                }
                                ++simplextestCount;
                            }
                        }
                    }
                }
            }
            

            saveDiagnosticData(success, simplextestCount, bestAvgDist, supportPointsIdx_match, barycentricWeights_match);
            
            return success;
        }
        
        /// <summary>
        /// Same inside test as in 2D, applied to the four triangular facets of a tetrahedron.
        /// </summary>
        private bool assessSimplex3D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx, double[] barycentricWeights)
        {
            bool isInside = true;
            
            List<int> hyperPlaneSupportPointsRef = new List<int>(supportPointsIdx);
            List<int> hyperPlaneSupportPoints = new List<int>(3);
            
            for(int d = 0; d < 3+1 && isInside; ++d)
            {
                int sppIdx = supportPointsIdx[d];
                SCDSupportPointParameter spp_d = mSCDSPC_Validated[sppIdx].SupportPointParameter;
                
                
                hyperPlaneSupportPoints.Clear();
                hyperPlaneSupportPoints.AddRange(hyperPlaneSupportPointsRef);
                hyperPlaneSupportPoints.RemoveAt(d);

                double[] baseVector;
                double[] normalVector;
                bool success = makeHyperPlane3D(hyperPlaneSupportPoints, out baseVector, out normalVector);
                isInside = isInside && success;
                if(success)
                {
                    double distancePlane_d = distanceFromHyperPlane3D(baseVector, normalVector, spp_d);
                    double distancePlane_sppRequest = distanceFromHyperPlane3D(baseVector, normalVector, sppRequest);
                    
                    isInside = isInside && (Math.Sign(distancePlane_d) == Math.Sign(distancePlane_sppRequest) &&
                                            Math.Abs(distancePlane_d) >= WeightedDistPlaneToSPForValidSimplex_min);
                    if(isInside)
                    {
                        barycentricWeights[d] = distancePlane_sppRequest / distancePlane_d;
                        isInside = isInside && (barycentricWeights[d] <= 1.0);
                    }
                }
                
            } // foreach simplexToTest

            return isInside;
        }

        /// <summary>
        /// Plane through three curves: the base point plus two edge vectors u and v.
        /// </summary>
        private bool makeHyperPlane3D(List<int> hyperPlaneSupportPoints, out double[] baseVector, out double[] normalVector)
        {
            baseVector = mSCDSPC_Validated[ hyperPlaneSupportPoints[0] ].SupportPointParameter.WeightedParams;

            double[] u = (mSCDSPC_Validated[ hyperPlaneSupportPoints[1] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            double[] v = (mSCDSPC_Validated[ hyperPlaneSupportPoints[2] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            
            return makeNormalVector3D(u, v, out normalVector);
        }
        
        private double distanceFromHyperPlane3D(double[] baseVector, double[] normalVector, SCDSupportPointParameter sppRequest)
        {
            return dotProduct(normalVector, sppRequest.WeightedParams.Sub(baseVector));
        }
        
        /// <summary>
        /// Rows u and v force n to be perpendicular to the plane, and row 2 = e_h fixes n_h = 1.
        /// The h loop skips a singular choice as in 2D.
        /// </summary>
        private bool makeNormalVector3D(double[] u, double[] v, out double[] n)
        {
            double[,] A = new double[3,3];
            double[,] y = new double[3,1];

            for(int j = 0; j < 3; ++j)
            {
                A[0,j] = u[j];
                A[1,j] = v[j];
            }
            y[2, 0] = 1.0;
            
            n = new double[3];
            bool success = false;
            for(int h = 0; h < 3 && !success; ++h)
            {
                double[,] A_work = (double[,])A.Clone();
                double[,] y_work = (double[,])y.Clone();
                
                A_work[2, h] += 1;
                
                success = GaussJordan.GaussJordanSolver(A_work, y_work);
                
                for(int d = 0; d < 3; ++d)
                {
                    n[d] = y_work[d, 0];
                }
            }

            if(success)
            {
                vectorNormalize(n);
            }
            
            return success;
        }
        
        #endregion --- Private methods - 3D
        
        #region --- Private methods - 4D
        
        /// <summary>
        /// Same search as in 2D, using rank quintuples in four dimensions; at least five validated
        /// curves are needed.
        /// </summary>
        private bool findSupportPoints4D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx_match, double[] barycentricWeights_match)
        {
            bool success = false;
            int maxMatches = 200;
            int N = mSCDSPC_Validated.Count;
            
            List<DistanceSPIdxPair> distancesRanked = new List<DistanceSPIdxPair>();
            sortDistancesRequestToSP(sppRequest, distancesRanked);

            int[] supportPointsIdx_test = new int[4+1];
            int[] supportPointsIdx_work = new int[4+1];
            double[] barycentricWeights_work = new double[4+1];

            int simplextestCount = 0;
            
            bool searchSimplexes = true;
            int simplexMatchCount = 0;
            double bestAvgDist = double.MaxValue;
            for(int mA = 4; mA < N && searchSimplexes; ++mA)
            {
                for(int mB = 3; mB < mA && searchSimplexes; ++mB)
                {
                    for(int mC = 2; mC < mB && searchSimplexes; ++mC)
                    {
                        for(int mD = 1; mD < mC && searchSimplexes; ++mD)
                        {
                            for(int mE = 0; mE < mD && searchSimplexes; ++mE)
                            {
                                supportPointsIdx_test[0] = mE;
                                supportPointsIdx_test[1] = mD;
                                supportPointsIdx_test[2] = mC;
                                supportPointsIdx_test[3] = mB;
                                supportPointsIdx_test[4] = mA;
                                
                                for(int d = 0; d < 4+1; ++d)
                                {
                                    supportPointsIdx_work[d] = distancesRanked[supportPointsIdx_test[d]].SPIdx;
                                }
                                
                                double avgDist = 0.0;
                                double minDist = double.MaxValue;
                                for(int d = 0; d < 4+1; ++d)
                                {
                                    double dist = distancesRanked[supportPointsIdx_test[d]].Distance;
                                    avgDist += dist;
                                    minDist = Math.Min(minDist, dist);
                                }
                                avgDist /= 4+1;
                                double combinedDist = 0.5 * avgDist + 0.5 * minDist;
                                if(combinedDist < bestAvgDist)
                                {
                                    if(assessSimplex4D(sppRequest, supportPointsIdx_work, barycentricWeights_work))
                                    {
                                        // // We accept the BEST Simplex - not the FIRST Simplex
                                        success = true;
                                        bestAvgDist = combinedDist;
                                        supportPointsIdx_work.CopyTo(supportPointsIdx_match, 0);
                                        barycentricWeights_work.CopyTo(barycentricWeights_match, 0);
                                        
                                        ++simplexMatchCount;
                                        if(simplexMatchCount >= maxMatches)
                                        {
                                            searchSimplexes = false;
                                        }
                                    }
                                    ++simplextestCount;
                                }
                            }
                        }
                    }
                }
            }

            saveDiagnosticData(success, simplextestCount, bestAvgDist, supportPointsIdx_match, barycentricWeights_match);
            
            return success;
        }
        
        /// <summary>
        /// Same inside test as in 2D, applied to the five three-dimensional facets of a 4-simplex.
        /// </summary>
        private bool assessSimplex4D(SCDSupportPointParameter sppRequest, int[] supportPointsIdx, double[] barycentricWeights)
        {
            bool isInside = true;
            
            List<int> hyperPlaneSupportPointsRef = new List<int>(supportPointsIdx);
            List<int> hyperPlaneSupportPoints = new List<int>(4);
            
            for(int d = 0; d < 4+1 && isInside; ++d)
            {
                int sppIdx = supportPointsIdx[d];
                SCDSupportPointParameter spp_d = mSCDSPC_Validated[sppIdx].SupportPointParameter;
                
                
                hyperPlaneSupportPoints.Clear();
                hyperPlaneSupportPoints.AddRange(hyperPlaneSupportPointsRef);
                hyperPlaneSupportPoints.RemoveAt(d);

                double[] baseVector;
                double[] normalVector;
                bool success = makeHyperPlane4D(hyperPlaneSupportPoints, out baseVector, out normalVector);
                isInside = isInside && success;
                if(success)
                {
                    double distancePlane_d = distanceFromHyperPlane4D(baseVector, normalVector, spp_d);
                    double distancePlane_sppRequest = distanceFromHyperPlane4D(baseVector, normalVector, sppRequest);
                    
                    isInside = isInside && (Math.Sign(distancePlane_d) == Math.Sign(distancePlane_sppRequest) &&
                                            Math.Abs(distancePlane_d) >= WeightedDistPlaneToSPForValidSimplex_min);
                    if(isInside)
                    {
                        barycentricWeights[d] = distancePlane_sppRequest / distancePlane_d;
                        isInside = isInside && (barycentricWeights[d] <= 1.0);
                    }
                }
                
            } // foreach simplexToTest

            return isInside;
        }

        /// <summary>
        /// Hyperplane through four curves: the base point plus three edge vectors u, v and w.
        /// </summary>
        private bool makeHyperPlane4D(List<int> hyperPlaneSupportPoints, out double[] baseVector, out double[] normalVector)
        {
            baseVector = mSCDSPC_Validated[ hyperPlaneSupportPoints[0] ].SupportPointParameter.WeightedParams;

            double[] u = (mSCDSPC_Validated[ hyperPlaneSupportPoints[1] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            double[] v = (mSCDSPC_Validated[ hyperPlaneSupportPoints[2] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            double[] w = (mSCDSPC_Validated[ hyperPlaneSupportPoints[3] ].SupportPointParameter.WeightedParams).Sub(baseVector);
            
            return makeNormalVector4D(u, v, w, out normalVector);
        }
        
        private double distanceFromHyperPlane4D(double[] baseVector, double[] normalVector, SCDSupportPointParameter sppRequest)
        {
            return dotProduct(normalVector, sppRequest.WeightedParams.Sub(baseVector));
        }
        
        /// <summary>
        /// Rows u, v and w force n to be perpendicular to the hyperplane, and row 3 = e_h fixes n_h
        /// = 1. The h loop skips a singular choice as in 2D.
        /// </summary>
        private bool makeNormalVector4D(double[] u, double[] v, double[] w, out double[] n)
        {
            double[,] A = new double[4,4];
            double[,] y = new double[4,1];

            for(int j = 0; j < 4; ++j)
            {
                A[0,j] = u[j];
                A[1,j] = v[j];
                A[2,j] = w[j];
            }
            y[3, 0] = 1.0;
            
            n = new double[4];
            bool success = false;
            for(int h = 0; h < 4 && !success; ++h)
            {
                double[,] A_work = (double[,])A.Clone();
                double[,] y_work = (double[,])y.Clone();
                
                A_work[3, h] += 1;
                
                success = GaussJordan.GaussJordanSolver(A_work, y_work);
                
                for(int d = 0; d < 4; ++d)
                {
                    n[d] = y_work[d, 0];
                }
            }

            if(success)
            {
                vectorNormalize(n);
            }
            
            return success;
        }
        
        #endregion --- Private methods - 4D
        
        #region --- Private methods - math utilities
        
        /// <summary>
        /// Ascending by distance; equal distances compare as 0.
        /// </summary>
        private static int compareDistanceSPIdxPairs(DistanceSPIdxPair a, DistanceSPIdxPair b)
        {
            if(a.Distance < b.Distance) { return -1; }
            if(a.Distance == b.Distance) { return 0; }
            return 1;
        }
        
        private void sortDistancesRequestToSP(SCDSupportPointParameter sppRequest, List<DistanceSPIdxPair> distancesRanked)
        {
            int N = mSCDSPC_Validated.Count;
            
            distancesRanked.Clear();
            for(int i = 0; i < N; ++i)
            {
                // Get distances for all 1.) sppRequest to all 2.) sup ports
                double[] wdRequestToSP = mSCDSPC_Validated[i].SupportPointParameter.WeightedParams.Sub(sppRequest.WeightedParams);
                // Distance is taken in weighted coordinates over all four slots; unused slots are
                // 0 on both sides and add nothing.
                distancesRanked.Add(new DistanceSPIdxPair(euclidianNorm(wdRequestToSP), i));
            }
            
            // List.Sort is not stable, so curves at equal distance may come out in any order.
            distancesRanked.Sort(ModelParam_Pump_StaticCompositionDeviationIP.compareDistanceSPIdxPairs);
        }

        private double dotProduct(double[] a, double[] b)
        {
            double sp = 0.0;
            // The length is taken from a, so b must be at least as long.
            for(int i = 0; i < a.Length; ++i)
            {
                sp += a[i] * b[i];
            }
            return sp;
        }
        
        private double euclidianNorm(double[] v)
        {
            double dp = dotProduct(v, v);
            
            return Math.Sqrt(dp);
        }
        
        private void vectorNormalize(double[] v)
        {
            double n = euclidianNorm(v);
            
            // A zero vector is left unchanged.
            if(n > 0)
            {
                for(int i = 0; i < v.Length; ++i)
                {
                    v[i] = v[i] / n;
                }
            }
        }
        
        #endregion --- Private methods - math utilities


    }
    
}
