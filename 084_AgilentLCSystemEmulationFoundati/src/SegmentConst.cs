/*
 * A segment that holds one y-value for all of its samples, with copying, clamping and output into
 * an array.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using System;

	public class SegmentConst : SegmentBase {
		private double mYValConst;

		public double YValConst { get => mYValConst; set => mYValConst = value; }


		public SegmentConst() {
			mYValConst = 0.0d;
		}
		public SegmentConst(double xDelta, double xLength, double yValConst) : base(xDelta, xLength) {
			mYValConst = yValConst;
		}
		public SegmentConst(double xDelta, int count, double yValConst) : base(xDelta, count) {
			mYValConst = yValConst;
		}


		public override SegmentBase Clone() {
			SegmentConst sc = new SegmentConst();
			clone(sc);
			sc.mYValConst = mYValConst;
			return sc;
		}


		public override void DoRangeLimiting(double rangeLimitLo, double rangeLimitHi) {
			// Clamps the value into [lo, hi]; if lo exceeds hi, the result is hi because Min is
			// applied last.
			mYValConst = Math.Min(rangeLimitHi, Math.Max(rangeLimitLo, mYValConst));
		}
		
		public override int GenerateYValues(double[] outArray, int startIdxOut) {
			// Use outArray.Length as the absolute upper bound to avoid out-of-bounds writes
			// into the array.
			int idxOutEnd = Math.Min(startIdxOut + mCount, outArray.Length);
			while (startIdxOut < idxOutEnd)
				outArray[startIdxOut++] = mYValConst;
			return startIdxOut;
		}


		public override double YStart => mYValConst;
		public override double YLastSample => mYValConst;
		public override double YEnd => mYValConst;
	}
}
