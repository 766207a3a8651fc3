/*
 * Shared base for sample-wise segments. It keeps the step XDelta, the sample Count and the span
 * XLength consistent, while subclasses supply y-values, range clamping and copying. Either Count
 * or a requested length drives the other two, as recorded in mSetCount.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using System;

	public abstract class SegmentBase {
		protected double mXDelta;
		/// <summary>
		/// True when Count was set directly; false when the count is derived from XLengthSet.
		/// </summary>
		protected bool mSetCount;
		protected int mCount;
		protected double mXLengthSet;
		protected double mXLength;
		private bool mIsLinkedToNext;

		public double XDelta {
			get => mXDelta;
			set { if (value >0d) { mXDelta = value; adjustxparameters(); } }
		}
		public bool SetCount => mSetCount;
		public int Count {
			get => mCount;
			set { if (value > 0) { mSetCount = true; mCount = value; adjustxparameters(); } }
		}
		public double XLengthSet {
			get => mXLengthSet;
			set { if (value > 0d) { mSetCount = false; mXLengthSet = value; adjustxparameters(); } }
		}
		public double XLength {
			get => mXLength;
			// Has the same effect as setting XLengthSet.
			set { if (value > 0d) { mSetCount = false; mXLengthSet = value; adjustxparameters(); } }
		}
		public bool IsLinkedToNext {
			get => mIsLinkedToNext;
			set { mIsLinkedToNext = value; }
		}

		public abstract SegmentBase Clone();
		public abstract void DoRangeLimiting(double rangeLimitLo, double rangeLimitHi);
		public abstract int GenerateYValues(double[] outArray, int startIdxOut);
		public abstract double YStart { get; }
		public abstract double YLastSample { get; }
		public abstract double YEnd { get; }
		

		public SegmentBase() {
			mXDelta = 1.0d;
			mSetCount = false;
			mCount = 1;
			mXLengthSet = 1.0d;
			mXLength = 1.0d;
			mIsLinkedToNext = false;
		}
		/// <summary>
		/// XDelta is set first in length mode, and then Count switches the segment to count mode.
		/// </summary>
		public SegmentBase(double xDelta, int count) : this() {
			XDelta = xDelta;
			Count = count;
		}
		public SegmentBase(double xDelta, double xLength) : this() {
			XDelta = xDelta;
			XLengthSet = xLength;
		}

		/// <summary>
		/// In length mode, count = round(XLengthSet / XDelta), at least 1; for example, 0.025 with
		/// step 0.01 gives 3 and XLength 0.03. Count mode keeps the count and makes the requested
		/// length follow the real one.
		/// </summary>
		private void adjustxparameters() {
			if (!mSetCount) {
				mCount = (int)Math.Floor(mXLengthSet / mXDelta + 0.5d);
				mCount = Math.Max(mCount, 1);
			}
			mXLength = mCount * mXDelta;
			if(mSetCount) mXLengthSet = mXLength;
		}

		/// <summary>
		/// Copies the base state into another instance for a subclass's Clone.
		/// </summary>
		protected void clone(SegmentBase sb) {
			sb.mXDelta = mXDelta;
			sb.mSetCount = mSetCount;
			sb.mCount = mCount;
			sb.mXLengthSet = mXLengthSet;
			sb.mXLength = mXLength;
			sb.mIsLinkedToNext = mIsLinkedToNext;
		}
	}
}
