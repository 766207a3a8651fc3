/*
 * Wraps a parametric Gaussian response in two pump-facing parameters: X_Dwell50 maps directly to
 * M1_Abs, and X_Transition1090 is M2_Central scaled by the static factor c1.
 */
namespace Agilent.LCSystem.Emulation.Foundation {
	using System;
	using SignalProcessing = Agilent.LCSystem.Conglomerate.SignalProcessing;

	public class Pump_SystemResponseModel_Gaussian : SignalProcessing.LTIResp_Parametric_Gaussian {
		public double X_Dwell50 {
			get { return M1_Abs; }
			set { M1_Abs = value; }
		}
		/// <summary>
		/// c1 is about 2.562, so a transition of 5.0 is stored as an M2_Central of about 1.95. The
		/// constructor applies the same division before passing the value to the base.
		/// </summary>
		public double X_Transition1090 {
			get { return M2_Central * c1; }
			set { M2_Central = value / c1; }
		}

		public Pump_SystemResponseModel_Gaussian
		(
			double xOffset, double xDelta, double amplitude, int sampleCount, double x_dwell50, double x_transition1090
		) : base(xOffset, xDelta, amplitude, sampleCount, x_dwell50, x_transition1090 / c1) {
		}

		// --- fields --------------------------------------------------------------------------------------
		private static double c1 = 1.022d * Math.Sqrt(2.0d*Math.PI);
	}
}
