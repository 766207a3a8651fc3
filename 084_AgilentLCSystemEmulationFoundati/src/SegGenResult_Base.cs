/*
 * Pairs a segment vector with an absolute error value; the default constructor starts with an
 * empty vector and zero error.
 */
namespace Agilent.LCSystem.Emulation.Foundation {

	public class SegGenResult_Base {
		public SegmentVector Segments;
		public double AbsError;


		public SegGenResult_Base() {
			Segments = new SegmentVector();
			AbsError = 0.0d;
		}
		public SegGenResult_Base(SegmentVector segments, double absError) {
			Segments = segments;
			AbsError = absError;
		}
	}
}
