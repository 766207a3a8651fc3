/*
 * Adds diagnostic counters to a segment result: for both the raw and the merge pass, the total
 * samples fed to fit trials and the number of bisection steps. Both constructors start them at
 * zero.
 */
namespace Agilent.LCSystem.Emulation.Foundation {

	public class SegGenResult_Linear : SegGenResult_Base {
		public int Diag_Raw_CountSamplesUnderFitTrials;
		public int Diag_Raw_CountBisectionTrials;
		public int Diag_Merge_CountSamplesUnderFitTrials;
		public int Diag_Merge_CountBisectionTrials;

		public SegGenResult_Linear() {
			Diag_Raw_CountSamplesUnderFitTrials = 0;
			Diag_Raw_CountBisectionTrials = 0;

			Diag_Merge_CountSamplesUnderFitTrials = 0;
			Diag_Merge_CountBisectionTrials = 0;
		}
		public SegGenResult_Linear(SegmentVector segments, double absError) :
		base(segments, absError) {
			Diag_Raw_CountSamplesUnderFitTrials = 0;
			Diag_Raw_CountBisectionTrials = 0;

			Diag_Merge_CountSamplesUnderFitTrials = 0;
			Diag_Merge_CountBisectionTrials = 0;
		}
	}
}
