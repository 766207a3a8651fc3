#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Kind of change applied to an object
	/// </summary>
	public enum OperationEnum
	{
		/// <summary>
		/// Generic verbs only; the shown code gives no payload or owner for these kinds of change.
		/// </summary>
		Added,
		Deleted,
		Changed,
		Moved,
	}

	/// <summary>
	/// Output format of a report
	/// </summary>
	public enum ReportFormat
	{
		Text,
		XML,
	}

	/// <summary>
	/// Degree of resolution needed for an inconsistency
	/// </summary>
	public enum ResolutionEnum
	{
		/// <summary>
		/// Members run from no action needed to manual resolution required, so later members ask
		/// more of the user.
		/// </summary>
		Consistent,
		AutomaticallyResolvable,
		ManualResolutionRecommended,
		ManualResolutionRequired,
	}

	/// <summary>
	/// Spectrum type
	/// </summary>
	public enum SpectrumTypeEnum
	{
		/// <summary>
		/// The serializer has its own SpectrumTypeEnum whose members carry different names, so
		/// values must be mapped by meaning and never cast by name.
		/// </summary>
		Spectrum2D,
		Spectrum3D,
	}

	/// <summary>
	/// Units of measurement
	/// </summary>
	public enum UnitEnum
	{
		/// <summary>
		/// Member order matches the serializer UnitEnum, so integer casts between the two hold only
		/// while both lists stay in step; insert or reorder in both or neither.
		/// </summary>
		Undefined,
		NoUnit,
		Time_h,
		Time_m,
		Time_s,
		Time_ms,
		Time_mus,
		Pressure_mbar,
		Pressure_bar,
		Pressure_psi,
		Volume_l,
		Volume_ml,
		Volume_mul,
		Flow_ml_min,
		Flow_mul_min,
		FlowRamp_ml_min2,
		Percent,
		Compress_1_bar,
		Temperature_C,
		Wavelength_nm,
		Absorbance_mAU,
		Absorbance_AU,
		Luminescence_LU,
		RefractiveIndex_nRIU,
		Counts,
		Length_cm,
		Length_mm,
		Length_mum,
		Pressure_kPa,
		Voltage_V,
		Voltage_mV,
		Current_A,
		Current_mA,
		Current_muA,
		Voltage_KV,
		Power_W,
		Power_mW,
		Pressure_MPa,
		Viscosity_cP,
		Molarity_mM,
		Volume_nl,
		Flow_nl_min,
		Angstrom,
	}
}
