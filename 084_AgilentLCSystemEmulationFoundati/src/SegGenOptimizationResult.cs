/*
 * Wraps a segment-generation result with a result code and trace lines. The sgrb constructor
 * copies its AbsError and segment count at that moment, so later changes to sgrb are not
 * reflected.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using System;
	using System.Collections.Generic;

	public class SegGenOptimizationResult {
		public SegGenResult_Base SegGenResBase;
		public double AbsError;
		public int Count;
		public int ResultCode = 0;
		public List<String> TraceInfo;

		public SegGenOptimizationResult() {
			SegGenResBase = new SegGenResult_Base();
			AbsError = 0.0d;
			Count = 0;
			ResultCode = 0;
			TraceInfo = new List<string>();
		}
		public SegGenOptimizationResult(SegGenResult_Base sgrb) {
			SegGenResBase = sgrb;
			AbsError = sgrb.AbsError;
			Count = sgrb.Segments.Count;
			ResultCode = 0;
			TraceInfo = new List<string>();
		}
	}
}
