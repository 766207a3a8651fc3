namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Actions on the error method of a module
	/// </summary>
	public enum LCSetErrorMethodEnum
	{
		Define,
		Clear,
		Set,
		// Names the module access code uses for these actions.
		Enabled = Set, Disabled = Clear,
		// Names the driver base's actions use.
		SetErrorMethod = Set, ClearErrorMethod = Clear,
		// The name the column compartment cluster's module access uses.
		ERROR_CLEAR = Clear
	}

	/// <summary>
	/// Status types reported by a peak detector
	/// </summary>
	public enum PeakDetectorStatusType
	{
		/// <summary>
		/// Values are explicit and not contiguous; casts from reported codes rely on these exact
		/// numbers, so never renumber.
		/// </summary>
		Inflection_point_upslope = 4,
		Inflection_point_downslope = 6,
		Begin_of_peak = 9,
		Top_of_peak = 10,
		Valley = 13,
		End_of_peak = 14,
		Unknown = 15,
		Force_baseline = 16,
		Periodic = 80,
		All_in_peak = 81,
		// Names the signal buffer uses: events inside a peak count as in peak, events outside as
		// periodic (baseline) spectra.
		OnPeak = All_in_peak, OnPeak_Integration = All_in_peak, OnValley_Integration = Valley, OnValley_UnregTrans_Integration = Valley,
		OnInBandEvent_Integration = All_in_peak, OnInBandEvent_UnregTrans_Integration = All_in_peak, OnInBandEvent_UnregTrans_Integration_FordDecay = All_in_peak,
		OnInBandEventCollision_UnregTrans_Integration = All_in_peak, OnOutOfBandEvent_UnregTrans_Integration = Periodic,
		OnOutOfBandEvent_UnregTrans_Integration_FordDecay = Periodic, OnOutOfBandEventCollision_UnregTrans_Integration = Periodic, OffBaseline = Unknown,
		// The name the fluorescence driver uses.
		All = All_in_peak
	}

	/// <summary>
	/// Types of spectra
	/// </summary>
	public enum SpectrumType
	{
		Excitation,
		Emission,
		Scan,
		// A spectrum taken outside a run, which the fluorescence driver reports without run time.
		Background,
		// Names the signal buffer uses for the spectrum kinds of raw data.
		Profile = Excitation, PeakPicked = Emission
	}
}
