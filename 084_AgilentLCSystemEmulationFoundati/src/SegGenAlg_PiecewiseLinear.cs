/*
 * Approximates a run of samples by straight-line segments whose mean fit error stays within a
 * limit, in two passes. GenerateRawSegments walks the samples and, for each start point, bisects
 * for the longest span whose least-squares line passes computesegmenterror and checksegmenterror.
 * Each finished segment is emitted one step late, once its end can be joined to the next segment's
 * start. MergeRawSegments redraws those segments as samples and runs the same bisection over
 * segment boundaries, fusing neighbours. Both passes park the samples in mSampleData for the fit
 * helpers and clear it on return, so calls on one instance must not overlap.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using System;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	public class SegGenAlg_PiecewiseLinear : SegGenAlg_Base {
		/// <summary>
		/// A segment is accepted when its worst window error is below this value, and the join
		/// tolerance is twice this value.
		/// </summary>
		private double mAbsErrorLimit;
		/// <summary>
		/// Scales the first-to-last sample rise for a second pass test. A value of 0 turns that
		/// test off, because errors are never negative.
		/// </summary>
		private double mRelErrorLimit;
		/// <summary>
		/// Window width in samples used by computesegmenterror.
		/// </summary>
		private int mErrorSubSegmentLength;
		/// <summary>
		/// Most samples one raw segment may span; a negative value means up to idxEnd.
		/// </summary>
		private int mSegmentTrialSampleCount;
		private bool mDoRawSegmentMerge;
		/// <summary>
		/// Most raw segments one merged segment may span; a negative value, the default, means no
		/// limit.
		/// </summary>
		private int mMergeTrialSegmentCount;
		private bool mIsYValueRounding;
		/// <summary>
		/// Derived from mIsYValueRounding and mDoRawSegmentMerge by updateroundingmodes. The public
		/// setters can override it until either of those is set again.
		/// </summary>
		private bool mIsYValueRounding_GenerateRaw;
		private bool mIsYValueRounding_MergeRaw;
		private double mYValueRoundingResolution;
		/// <summary>
		/// Samples read by the fit helpers; set only during GenerateRawSegments or MergeRawSegments
		/// and nulled on return.
		/// </summary>
		private double[] mSampleData;

		/// <summary>
		/// Non-positive values are ignored, which keeps the limit positive so the exact two-sample
		/// starting fit always passes.
		/// </summary>
		public override double AbsErrorLimit {
			get => mAbsErrorLimit;
			set { if (value>0d) mAbsErrorLimit = value; }
		}
		public double RelErrorLimit {
			get => mRelErrorLimit;
			set => mRelErrorLimit = Math.Max(value, 0d);
		}
		/// <summary>
		/// Clamped to at least 1 so the window-count division in computesegmenterror never divides
		/// by zero.
		/// </summary>
		public int ErrorSubSegmentLength {
			get => mErrorSubSegmentLength;
			set => mErrorSubSegmentLength = Math.Max(value, 1);
		}
		public int SegmentTrialSampleCount {
			get => mSegmentTrialSampleCount;
			set {
				mSegmentTrialSampleCount = value;
				// Non-negative values are raised to at least 50; negative values are kept and mean
				// no limit.
				if (mSegmentTrialSampleCount >= 0)
					mSegmentTrialSampleCount = Math.Max(mSegmentTrialSampleCount, 50);
			}
		}
		public override bool DoRawSegmentMerge {
			get => mDoRawSegmentMerge;
			set {
				mDoRawSegmentMerge = value;
				updateroundingmodes();
			}
		}
		public int MergeTrialSegmentCount {
			get => mMergeTrialSegmentCount;
			set {
				mMergeTrialSegmentCount = value;
				// Non-negative values are raised to at least 2; negative values keep the merge
				// unbounded.
				if (mMergeTrialSegmentCount >= 0)
					mMergeTrialSegmentCount = Math.Max(mMergeTrialSegmentCount, 2);
			}
		}
		public override bool IsYValueRounding {
			get => mIsYValueRounding;
			set {
				mIsYValueRounding = value;
				updateroundingmodes();
			}
		}
		public bool IsYValueRounding_GenerateRaw {
			get => mIsYValueRounding_GenerateRaw;
			set => mIsYValueRounding_GenerateRaw = value;
		}
		public bool IsYValueRounding_MergeRaw {
			get => mIsYValueRounding_MergeRaw;
			set => mIsYValueRounding_MergeRaw = value;
		}
		/// <summary>
		/// Non-positive values are ignored so roundtoresolution never divides by zero.
		/// </summary>
		public override double YValueRoundingResolution {
			get => mYValueRoundingResolution;
			set { if (value > 0d) mYValueRoundingResolution = value; }
		}

		/// <summary>
		/// With merging on, rounding happens only in the merge pass, so raw segments keep unrounded
		/// ends that the merge then refits. With merging off, the raw pass does the rounding
		/// itself.
		/// </summary>
		private void updateroundingmodes() {
			mIsYValueRounding_GenerateRaw = mIsYValueRounding && !mDoRawSegmentMerge;
			mIsYValueRounding_MergeRaw = mIsYValueRounding;
		}

		/// <summary>
		/// DoRawSegmentMerge and IsYValueRounding are set through their properties so both phase
		/// flags get derived, leaving merge on and no rounding in either phase. The trial counts
		/// are written directly, bypassing the setters' clamps, so -1 stays.
		/// </summary>
		public SegGenAlg_PiecewiseLinear() {
			mAbsErrorLimit = 0.100d;
			mRelErrorLimit = 0.0d;
			mErrorSubSegmentLength = 5;
			mSegmentTrialSampleCount = 500;
			DoRawSegmentMerge = true;
			mMergeTrialSegmentCount = -1;
			IsYValueRounding = false;
			mYValueRoundingResolution = 1.0d;
		}

		/// <summary>
		/// Runs the raw pass and then, if enabled, the merge pass on its result. The returned
		/// object is the raw result with its Segments replaced.
		/// </summary>
		public override SegGenResult_Base Generate(double[] sampleData, int idxStart, int idxEnd) {
			SegGenResult_Linear sgrl = GenerateRawSegments(sampleData, idxStart, idxEnd);
			if(mDoRawSegmentMerge) sgrl = MergeRawSegments(sgrl);
			return sgrl;
		}


		/// <summary>
		/// The result is empty when idxStart &gt;= idxEnd, because neither the loop body nor the
		/// final emit runs. Bisection keeps the highest end known to pass between a known-good
		/// lower end and the window limit.
		/// </summary>
		public SegGenResult_Linear GenerateRawSegments(double[] sampleData, int idxStart, int idxEnd) {
			SegGenResult_Linear sgrl = new SegGenResult_Linear();

			mSampleData = sampleData;
			// Neighbouring segments whose ends differ by at most this are joined at a common
			// value. With raw-phase rounding, the tolerance is widened to at least one rounding
			// step.
			double twoTimesAbsError = 2.0d * mAbsErrorLimit;
			if(mIsYValueRounding_GenerateRaw)
				twoTimesAbsError = Math.Max(twoTimesAbsError, mYValueRoundingResolution);

			int idxTrialIter = idxStart;

			int idxSegEnd_Opt, idxSegEnd_Trial;
			int idxIter;
			LinearMLSFitCoeffcients lmlsFit = new LinearMLSFitCoeffcients();
			double currErr;
			bool fitOk;

			double dY;
			SegParams prevSegParams, currSegParams;
			prevSegParams = new SegParams();
			currSegParams = new SegParams();

			int diag_CountSamplesUnderFitTrials = 0;
			int diag_CountBisectionTrials = 0;
			// Each iteration fixes one segment [idxIter, idxSegEnd_Opt) and continues from its
			// end, which is the next segment's first sample.
			for (idxIter = idxStart; idxIter < idxEnd; idxIter = idxSegEnd_Opt) {
				// This is the lower bracket: a fit over two samples is exact, so its error is zero
				// and it passes the positive absolute limit.
				idxTrialIter = idxIter + 2;

				if(0 <= mSegmentTrialSampleCount)
					idxSegEnd_Trial = Math.Min(idxIter + mSegmentTrialSampleCount, idxEnd);
					else idxSegEnd_Trial = idxEnd;

				// Three or more samples are left in the window, so bisect. Otherwise only one or
				// two remain, and those are handled directly below.
				if (idxTrialIter < idxSegEnd_Trial) {
					// Invariant: Fit OK for segment: idxIter -=> idxTrialIter.
					while (idxTrialIter < idxSegEnd_Trial-1) {
						// Midpoint of the open bracket, strictly inside it because the gap is at
						// least 2 here. For example, a bracket of 2 and 500 gives 251: a pass
						// moves the lower end to 251, a fail moves the upper end there.
						idxSegEnd_Opt = (idxTrialIter + idxSegEnd_Trial) / 2;
						Debug.Assert(idxSegEnd_Opt > idxTrialIter);
						lmlsFit = linearMLSFit(idxIter, idxSegEnd_Opt);
						currErr = computesegmenterror(idxIter, idxSegEnd_Opt, lmlsFit);
						diag_CountSamplesUnderFitTrials += idxSegEnd_Opt - idxIter;
						++diag_CountBisectionTrials;
						fitOk = checksegmenterror(idxIter, idxSegEnd_Opt, currErr);
						if(fitOk) idxTrialIter = idxSegEnd_Opt; else idxSegEnd_Trial = idxSegEnd_Opt;
					}
					// Invariant: Fit OK for segment: idxIter -=> idxTrialIter.
					idxSegEnd_Opt = idxSegEnd_Trial;
					// The bracket is now adjacent. The upper end may be untested or a known
					// failure, so one check decides between the two ends.
					lmlsFit = linearMLSFit(idxIter, idxSegEnd_Opt);
					currErr = computesegmenterror(idxIter, idxSegEnd_Opt, lmlsFit);
					diag_CountSamplesUnderFitTrials += idxSegEnd_Opt - idxIter;
					fitOk = checksegmenterror(idxIter, idxSegEnd_Opt, currErr);
					if (!fitOk) {
						// Fall back to the known-good lower end and refit, because lmlsFit still
						// holds the rejected fit.
						idxSegEnd_Opt = idxTrialIter;
						lmlsFit = linearMLSFit(idxIter, idxSegEnd_Opt);
						diag_CountSamplesUnderFitTrials += idxSegEnd_Opt - idxIter;
					}
				} else if (idxIter < idxSegEnd_Trial-1) {
					idxSegEnd_Opt = idxSegEnd_Trial;
					lmlsFit.A = mSampleData[idxIter];
					lmlsFit.B = mSampleData[idxIter + 1] - lmlsFit.A;
				} else {
					idxSegEnd_Opt = idxSegEnd_Trial;
					lmlsFit.A = mSampleData[idxIter];
					lmlsFit.B = 0.0d;
				}

				// YExtra is the line's value at idxSegEnd_Opt, the next segment's first sample;
				// YLastSample is its value at the last covered sample. For example, A=1, B=2 and
				// Count=3 give YExtra 7 and YLastSample 5.
				currSegParams.Count = idxSegEnd_Opt - idxIter;
				currSegParams.YStart = lmlsFit.A;
				currSegParams.YExtra = lmlsFit.A + lmlsFit.B * currSegParams.Count;
				currSegParams.YLastSample = currSegParams.YExtra - lmlsFit.B;

				// The previous segment is only finished now, because its end is adjusted to meet
				// this segment's start.
				if (prevSegParams.Count > 0) {
					dY = Math.Abs(prevSegParams.YExtra - currSegParams.YStart);
					// The ends are close enough to join, so both lines are bent to a shared
					// count-weighted mean and the longer segment moves less. For example, a
					// previous segment of Count 4 ending at 4.1 and a current one of Count 4
					// starting at 3.9 meet at 4.0.
					if (dY <= twoTimesAbsError) {
						double yCorr = roundswitch_phaseraw(
							(prevSegParams.Count * prevSegParams.YExtra + currSegParams.Count * currSegParams.YStart) / (prevSegParams.Count + currSegParams.Count)
						);
						// Re-aims the previous line from its YStart so it hits yCorr one step past
						// its last sample. With YStart 0, Count 4 and yCorr 4, this gives
						// YLastSample 3; for Count 1 the result is YStart.
						prevSegParams.YLastSample = prevSegParams.YStart + (yCorr - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
						currSegParams.YStart = yCorr;
						// Marks the emitted segment as continuous with the next one.
						prevSegParams.IsLinkedToNext = true;
					}
					else {
						// The ends are too far apart: each side is only rounded, if rounding is
						// on, and the previous line is re-aimed at its own rounded YExtra.
						prevSegParams.YLastSample = prevSegParams.YStart + (roundswitch_phaseraw(prevSegParams.YExtra) - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
						currSegParams.YStart = roundswitch_phaseraw(currSegParams.YStart);
					}
					sgrl.Segments.AppendSegment(producesegment(prevSegParams));
				}
				else currSegParams.YStart = roundswitch_phaseraw(currSegParams.YStart);

				// This is a struct copy. The next iteration overwrites every currSegParams field
				// except IsLinkedToNext, which is only ever set on prevSegParams and so stays
				// false for each new segment.
				prevSegParams = currSegParams;
			}
			// The last segment has no successor, so its end is aimed at its own rounded
			// extrapolated value and it is never linked.
			if (prevSegParams.Count > 0) {
				prevSegParams.YLastSample = prevSegParams.YStart + (roundswitch_phaseraw(prevSegParams.YExtra) - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
				SegmentBase sgmt = producesegment(prevSegParams);
				if ( sgmt != null )
					sgrl.Segments.AppendSegment(sgmt);
			}

			// AbsError reports the configured limit, not a measured error.
			mSampleData = null;
			sgrl.AbsError = mAbsErrorLimit;
			sgrl.Diag_Raw_CountSamplesUnderFitTrials = diag_CountSamplesUnderFitTrials;
			sgrl.Diag_Raw_CountBisectionTrials = diag_CountBisectionTrials;
			return sgrl;
		}


		/// <summary>
		/// Modifies and returns the passed object: its Segments is replaced by the merged vector
		/// and the Diag_Merge counters are set, while the Diag_Raw counters remain.
		/// </summary>
		public SegGenResult_Linear MergeRawSegments(SegGenResult_Linear sgrl) {
			SegmentVector segmentsInit = sgrl.Segments;
			int countSamples = segmentsInit.GetSampleCount();
			// Rebuilds the samples from the raw segments so the same fit helpers can run on them.
			mSampleData = new double[countSamples];
			segmentsInit.GenerateYValues(mSampleData);

			int countSegs = segmentsInit.Count;
			// This array is indexed up to countSegs below, so it must hold one more entry than
			// there are segments, with the last entry marking the end of the samples.
			int[] segStartIndices = segmentsInit.GetSegmentStartIndices();
			sgrl.Segments = new SegmentVector();

			// Same join tolerance as the raw pass, widened by the merge-phase rounding flag
			// instead.
			double twoTimesAbsError = 2.0d * mAbsErrorLimit;
			if(mIsYValueRounding_MergeRaw)
				twoTimesAbsError = Math.Max(twoTimesAbsError, mYValueRoundingResolution);

			int idxTrialIter = 0;

			int idxComboStart;
			int idxComboEnd_Trial, idxComboEnd_Opt=0;
			int idxIter, idxIter_Opt;
			LinearMLSFitCoeffcients lmlsFit = new LinearMLSFitCoeffcients();
			double currErr;
			bool fitOk;

			double dY;
			SegParams prevSegParams, currSegParams;
			prevSegParams = new SegParams();
			currSegParams = new SegParams();

			int diag_CountSamplesUnderFitTrials = 0;
			int diag_CountBisectionTrials = 0;
			// idxTrialIter ends each iteration at the first raw segment not merged, which becomes
			// the next start.
			while (idxTrialIter < countSegs) {
				idxIter = idxTrialIter;
				idxIter_Opt = idxTrialIter + 1;
				idxComboStart = segStartIndices[idxTrialIter];

				if(0 <= mMergeTrialSegmentCount)
					idxComboEnd_Trial = Math.Min(idxIter + mMergeTrialSegmentCount, countSegs);
					else idxComboEnd_Trial = countSegs;

				// At least two segments are in the window, so bisect over segment ends, fitting
				// samples from idxComboStart to the start of the trial end segment.
				if (idxIter_Opt < idxComboEnd_Trial) {
					// Invariant: Fit OK for segment: idxIter -=> idxIter_Opt.
					while (idxIter_Opt < idxComboEnd_Trial-1) {
						idxTrialIter = (idxIter_Opt + idxComboEnd_Trial) / 2;
						Debug.Assert(idxTrialIter > idxIter_Opt);
						// Sample index where the candidate combo ends; fits always cover whole raw
						// segments.
						idxComboEnd_Opt = segStartIndices[idxTrialIter];
						lmlsFit = linearMLSFit(idxComboStart, idxComboEnd_Opt);
						currErr = computesegmenterror(idxComboStart, idxComboEnd_Opt, lmlsFit);
						diag_CountSamplesUnderFitTrials += idxComboEnd_Opt - idxComboStart;
						++diag_CountBisectionTrials;
						fitOk = checksegmenterror(idxComboStart, idxComboEnd_Opt, currErr);
						if(fitOk) idxIter_Opt = idxTrialIter; else idxComboEnd_Trial = idxTrialIter;
					}
					// Invariant: Fit OK for segment: idxIter -=> idxIter_Opt.
					idxTrialIter = idxComboEnd_Trial;
					// Test the untested or failed upper bracket, falling back to idxIter_Opt and
					// refitting on failure, as in the raw pass.
					idxComboEnd_Opt = segStartIndices[idxTrialIter];
					lmlsFit = linearMLSFit(idxComboStart, idxComboEnd_Opt);
					currErr = computesegmenterror(idxComboStart, idxComboEnd_Opt, lmlsFit);
					diag_CountSamplesUnderFitTrials += idxComboEnd_Opt - idxComboStart;
					fitOk = checksegmenterror(idxComboStart, idxComboEnd_Opt, currErr);
					if (!fitOk) {
						idxTrialIter = idxIter_Opt;
						idxComboEnd_Opt = segStartIndices[idxTrialIter];
						lmlsFit = linearMLSFit(idxComboStart, idxComboEnd_Opt);
						diag_CountSamplesUnderFitTrials += idxComboEnd_Opt - idxComboStart;
					}
				} else {
					idxTrialIter = idxComboEnd_Trial;
					idxComboEnd_Opt = segStartIndices[idxTrialIter];
					lmlsFit = linearMLSFit(idxComboStart, idxComboEnd_Opt);
					diag_CountSamplesUnderFitTrials += idxComboEnd_Opt - idxComboStart;
				}

				// From here on, the join and emit steps mirror the raw pass but use merge-phase
				// rounding.
				currSegParams.Count = idxComboEnd_Opt - idxComboStart;
				currSegParams.YStart = lmlsFit.A;
				currSegParams.YExtra = lmlsFit.A + lmlsFit.B * currSegParams.Count;
				currSegParams.YLastSample = currSegParams.YExtra - lmlsFit.B;

				if (prevSegParams.Count > 0) {
					dY = Math.Abs(prevSegParams.YExtra - currSegParams.YStart);
					if (dY <= twoTimesAbsError) {
						double yCorr = roundswitch_phasemerge(
							(prevSegParams.Count * prevSegParams.YExtra + currSegParams.Count * currSegParams.YStart) / (prevSegParams.Count + currSegParams.Count)
						);
						prevSegParams.YLastSample = prevSegParams.YStart + (yCorr - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
						currSegParams.YStart = yCorr;
						prevSegParams.IsLinkedToNext = true;
					}
					else {
						prevSegParams.YLastSample = prevSegParams.YStart + (roundswitch_phasemerge(prevSegParams.YExtra) - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
						currSegParams.YStart = roundswitch_phasemerge(currSegParams.YStart);
					}
					sgrl.Segments.AppendSegment(producesegment(prevSegParams));
				}
				else currSegParams.YStart = roundswitch_phasemerge(currSegParams.YStart);

				prevSegParams = currSegParams;
			}
			if (prevSegParams.Count > 0) {
				prevSegParams.YLastSample = prevSegParams.YStart + (roundswitch_phasemerge(prevSegParams.YExtra) - prevSegParams.YStart) * (prevSegParams.Count - 1) / prevSegParams.Count;
				SegmentBase sgmt = producesegment(prevSegParams);
				if ( sgmt != null )
					sgrl.Segments.AppendSegment(sgmt);
			}

			// Releases the regenerated samples.
			mSampleData = null;
			sgrl.AbsError = mAbsErrorLimit;
			sgrl.Diag_Merge_CountSamplesUnderFitTrials = diag_CountSamplesUnderFitTrials;
			sgrl.Diag_Merge_CountBisectionTrials = diag_CountBisectionTrials;
			return sgrl;
		}


		/// <summary>
		/// Coefficients of the line y = A + B*(idx - idxStart): A is the fitted value at the
		/// segment's first sample and B is the slope per sample.
		/// </summary>
		private struct LinearMLSFitCoeffcients {
			public double A;
			public double B;
			public LinearMLSFitCoeffcients(double a, double b) {
				A = a;
				B = b;
			}
		}

		private LinearMLSFitCoeffcients linearMLSFit(int idxStart, int idxEnd) {
			LinearMLSFitCoeffcients fit = new LinearMLSFitCoeffcients();
			// Find the straight line "y = A + Bn" that most nearly fits the samples between
			// mSampleData[idxStart] and mSampleData[idxEnd-1].
			// Note that "idxEnd" is _not_ inclusive, in order to set up for the inclusion of that
			// element's y-value at the start of the next segment. To do incremental processing,
			// you have to expect some sort of "hand-crafted" overlap in any event. So that's why
			// we don't include idxEnd in the fit domain.

			int count = idxEnd - idxStart;
			if( count >= 2) {
				double currY;

				double accSy = 0.0d;
				double accY = 0.0d;
				int count_ConceptMinusOne = 1;
				int idx;
				for (idx = idxStart; idx < idxEnd; idx++) {
					currY = mSampleData[idx];
					accSy += currY * count_ConceptMinusOne++;	// Note that "conceptual count = real_count - 1" is used here.
					accY += currY;
				}
				double dcount = count;
				// Closed forms with n running from 1 to N: sum n = N(N+1)/2 and sum n^2 = sum n *
				// (2N+1)/3.
				double accSn = dcount * (dcount + 1.0d) / 2.0d;			// Point "n" is _conceptually_ (real_index - idxStart).
				double dcount2 = dcount * dcount;
				double accSn2 = accSn * (2.0d * dcount + 1.0d) / 3.0d;
				// var equals N*sum n^2 - (sum n)^2. It is zero only for N = 1, which the count >=
				// 2 guard excludes.
				double var = dcount2 * (dcount2 - 1.0d) / 12.0d;		// Note that "n" is _conceptually_ (real_index - idxStart).
				// Ordinary least-squares slope over the points (n, y).
				fit.B = (dcount * accSy - accSn * accY) / var;
				// The first term is the intercept at n = 0, one step before idxStart; adding B
				// moves it to the first sample. For example, samples 1, 3, 5 give B = (66-54)/6 =
				// 2 and A = (126-132)/6 + 2 = 1.
				fit.A = (accSn2 * accY - accSn * accSy) / var + fit.B;
			}
			else {
				// Here is the piecewise-constant special case:
				fit.B = 0.0d;
				// A single sample gives a flat line through it; in the merge pass this happens for
				// a lone one-sample raw segment.
				fit.A = mSampleData[idxStart];
			}

			return fit;
		}


		/// <summary>
		/// Returns |sum of residuals| / count over [idxSubSegStart, idxSubSegEnd), the magnitude of
		/// the mean signed error. Residuals of opposite sign cancel within a window.
		/// </summary>
		private double computesubsegmenterror(int idxStart, LinearMLSFitCoeffcients lmlsFit, int idxSubSegStart, int idxSubSegEnd) {
			double currErr = 0.0d;
			// Sum up the err over sample points within the small segment [idxSubSegStart, idxSubSegEnd).
			int idx;
			for (idx=idxSubSegStart; idx < idxSubSegEnd; idx++) {
				currErr += mSampleData[idx];
			}
			// Subtract off the equivalent contribution of the approximation.
			double count = idxSubSegEnd - idxSubSegStart;
			// The window's index sum comes from the arithmetic-series formula, so the fitted
			// values sum without a loop as A*count + B*(sum idx - idxStart*count).
			double ssum = (idxSubSegStart + idxSubSegEnd - 1) * count / 2.0d;
			currErr -= lmlsFit.A * count + lmlsFit.B * (ssum - idxStart * count);
			// Taking the max with 1 keeps an empty window from dividing by zero.
			return Math.Abs(currErr) / Math.Max(count,1.0d);
		}


		/// <summary>
		/// Returns the worst window error across the segment. countSubSegs is the ceiling of the
		/// segment length divided by mErrorSubSegmentLength.
		/// </summary>
		private double computesegmenterror(int idxStart, int idxEnd, LinearMLSFitCoeffcients lmlsFit) {
			// NOTE that idxEnd is not "inclusive", so that besides one sample extra
			// at the end of a segment, this is a traditional "sum from start to end-1" situation.
			// (This is to faciliate seamless transitions from one segment to another and not
			// under-fit at each transition.)
			int countSubSegs = (idxEnd - idxStart + mErrorSubSegmentLength - 1) / mErrorSubSegmentLength;
			// We want subsegments to overlap *and* to go edge to edge.
			// The idea is to pick up error anywhere in the full segment.
			// The overlapping is to ensure edge-to-edge coverage for better error catching.
			double currErr = 0.0d;
			if (countSubSegs > 1) {
				int idx;
				// Window starts are spread evenly from offset 0 to length - L, so the first window
				// touches idxStart and the last ends at idxEnd. For example, length 12 and L 5
				// give 3 windows at offsets 0, 3 and 7.
				long fullRunRest = (idxEnd - idxStart) - mErrorSubSegmentLength;
				long partRunCount = countSubSegs - 1;
				// Careful to maintain this order of operations to ensure good results across the full domain:
				for (idx=0; idx < countSubSegs; idx++) {
					// Multiplying before dividing, in long, floors only once and lands the last
					// window exactly at fullRunRest.
					long relativeIdxComplement = fullRunRest * idx / partRunCount;
					int idxSubSegStart = idxStart + (int)relativeIdxComplement;
					currErr = Math.Max(currErr, computesubsegmenterror(
						idxStart, lmlsFit, idxSubSegStart, idxSubSegStart+mErrorSubSegmentLength)
					);
				}
			}
			else currErr = Math.Max(currErr, computesubsegmenterror(idxStart, lmlsFit, idxStart, idxEnd));

			return currErr;
		}


		/// <summary>
		/// Passes on the absolute limit, or on the relative limit times the rise between the
		/// segment's first and last included samples.
		/// </summary>
		private bool checksegmenterror(int idxStart, int idxEnd, double currErr) {
			if (currErr < mAbsErrorLimit) return true;

			double subSegDeltaY = Math.Abs(mSampleData[idxEnd-1] - mSampleData[idxStart]);
			// With the default mRelErrorLimit of 0 this never passes, because currErr is never
			// negative.
			if (currErr < mRelErrorLimit * subSegDeltaY) return true;
			return false;
		}


		/// <summary>
		/// Segments are built in sample units with an x step of 1. Two or more samples give a line
		/// from YStart to YLastSample, one sample gives a constant at the mean of those two values,
		/// and zero samples give null.
		/// </summary>
		private SegmentBase producesegment(SegParams segParams) {
			SegmentBase sgmt;

			if (segParams.Count >= 2) {
				sgmt = new SegmentLinear(
					1.0d,
					segParams.Count, 
					segParams.YStart,
					segParams.YLastSample
				);
				sgmt.IsLinkedToNext = segParams.IsLinkedToNext;
			}
			else if (segParams.Count >= 1) {
				sgmt = new SegmentConst(
					1.0d,
					1, 
					(segParams.YStart + segParams.YLastSample) / 2.0d
				);
				sgmt.IsLinkedToNext = segParams.IsLinkedToNext;
			}
			else sgmt = null;

			return sgmt;
		}


		/// <summary>
		/// Working state of one segment before it is emitted.
		/// </summary>
		private struct SegParams {
			public int Count;
			public double YStart;
			public double YLastSample;
			/// <summary>
			/// Fitted value one sample past the segment, used to judge and make the join.
			/// </summary>
			public double YExtra;
			public bool IsLinkedToNext;
		}


		private double roundswitch_phaseraw(double yValue) {
			if(mIsYValueRounding_GenerateRaw) return roundtoresolution(yValue);
			return yValue;
		}
		private double roundswitch_phasemerge(double yValue) {
			if(mIsYValueRounding_MergeRaw) return roundtoresolution(yValue);
			return yValue;
		}
		private double roundtoresolution(double valueIn) {
			// Rounds half up to the nearest multiple of the resolution. For example, with
			// resolution 0.5, 1.3 gives floor(3.1) = 3, so 1.5, and -0.25 gives floor(0) = 0.
			return mYValueRoundingResolution * (int)Math.Floor(valueIn / mYValueRoundingResolution + 0.5d);
		}
	}
}
