/*
 * Contract for turning the samples from idxStart up to idxEnd into segments, with settings for the
 * error limit, merging and y-value rounding.
 */
namespace Agilent.LCSystem.Emulation.Foundation {

	public abstract class SegGenAlg_Base {
		public abstract double AbsErrorLimit { get; set; }
		public abstract bool DoRawSegmentMerge { get; set; }
		public abstract bool IsYValueRounding { get; set; }
		public abstract double YValueRoundingResolution { get; set; }


		public abstract SegGenResult_Base Generate(double[] sampleData, int idxStart, int idxEnd);
	}
}
