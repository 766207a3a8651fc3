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
		// Names the module access and control code use for these actions.
		Enabled = Set, Disabled = Clear, SetErrorMethod = Set, ClearErrorMethod = Clear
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
		All_in_peak = 81
	}

	/// <summary>
	/// Types of spectra
	/// </summary>
	public enum SpectrumType
	{
		Excitation,
		Emission,
		Scan
	}
}
