/*
 * Holds a pump's continuous emulation data: home and steady-state composition and flow, stop time,
 * table capacity, two status flags, and composition and flow sample vectors that share one time
 * resolution.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using SignalProcessing = Agilent.LCSystem.Conglomerate.SignalProcessing;

	public class Pump_EmulData_Continuous {
		private double mTimeResolution_Predef;

		public double Composition_Home;
		public double Flow_Home;
		public double StopTime;
		public int TimeTableCapacity;
		public SignalProcessing.SampleVector SamplesComposition;
		public SignalProcessing.SampleVector SamplesFlow;
		public double Composition_SteadyState;
		public double Flow_SteadyState;
		public bool SimulationStatus_TimeOrFlowSingularity;
		public bool SimulationStatus_SingularityByPassMode;

		public double TimeResolution_Predef => mTimeResolution_Predef;

		/// <summary>
		/// The default time resolution is 0.010.
		/// </summary>
		public Pump_EmulData_Continuous() : this(0.010d) {
		}

		/// <summary>
		/// Both vectors are built from 0 and this same resolution, which TimeResolution_Predef
		/// reports back.
		/// </summary>
		public Pump_EmulData_Continuous(double timeResolution) {
			mTimeResolution_Predef = timeResolution;
			SamplesComposition = new SignalProcessing.SampleVector(0d, timeResolution);
			SamplesFlow = new SignalProcessing.SampleVector(0d, timeResolution);
		}
	}
}
