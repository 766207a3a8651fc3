/*
 * Holds a pump's method emulation data: home composition and flow, stop time, table capacity,
 * status flags, segment vectors for composition and flow, and a support-point model for each.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	public class Pump_EmulData_Method {
		public double Composition_Home;
		public double Flow_Home;
		public double StopTime;
		public int TimeTableCapacity;
		public SegmentVector SegsComposition;
		public SegmentVector SegsFlow;
		public readonly TTSupportPointModel TTSP_Composition;
		public readonly TTSupportPointModel TTSP_Flow;
		public bool SimulationStatus_TimeOrFlowSingularity;
		public bool SimulationStatus_SingularityByPassMode;

		/// <summary>
		/// Defaults are time 0.010, composition 0.010 and flow 1.0e-3, and both models share the
		/// time resolution.
		/// </summary>
		public Pump_EmulData_Method() : this(0.010d, 0.010d, 1.0e-3) {
		}

		public Pump_EmulData_Method(double timeResolution, double compositionResolution, double flowResolution) {
			SegsComposition = new SegmentVector();
			SegsFlow = new SegmentVector();
			TTSP_Composition = new TTSupportPointModel(timeResolution, compositionResolution);
			TTSP_Flow = new TTSupportPointModel(timeResolution, flowResolution);
		}
	}
}
