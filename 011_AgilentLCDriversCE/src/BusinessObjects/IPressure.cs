namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Pressure setting of a method, with separate internal and external values.
	/// </summary>
	public interface IPressure : Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		PressureModeEnum PressureMode { get; set; }
		double PressureValue { get; set; }
		/// <summary>
		/// Display values are kept apart from the stored values, because the two can be in
		/// different units.
		/// </summary>
		double PressureValue_DisplayValue { get; set; }
		/// <summary>
		/// XmlSerializer "Specified" flags: when false the matching value is treated as not set,
		/// for example while the mode does not use it.
		/// </summary>
		bool PressureValueSpecified { get; }
		double PressureValueExternal { get; set; }
		double PressureValueExternal_DisplayValue { get; set; }
		bool PressureValueExternalSpecified { get; }
		string PressureValue_Unit { get; }
		string PressureValue_FormatString { get; }
		string PressureValue_InputMask { get; }
		string PressureValueExternal_Unit { get; }
		string PressureValueExternal_FormatString { get; }
		string PressureValueExternal_InputMask { get; }
		/// <summary>
		/// Says where external pressure is applied; it has its own Specified flag because it
		/// matters only in external modes.
		/// </summary>
		ExternalPressureModeEnum ExternalPressureMode { get; set; }
		bool ExternalPressureModeSpecified { get; }
	}

	/// <summary>
	/// The Serializer namespace has an enum of the same name with the same members in the same
	/// order; keep both in step.
	/// </summary>
	public enum PressureModeEnum
	{
		Off,
		PressureSet,
		Flush,
		PressureSetExternal,
		PressureExternalRaw
	}

	/// <summary>
	/// Mirrors the serializer's PressureSystemStateEnum member for member.
	/// </summary>
	public enum PressureSystemStateEnum
	{
		Off,
		InternalPressureInlet,
		InternalHighPressureInlet,
		ExternalPressureInlet,
		ExternalPressureOutlet,
		ExternalPressureInletOutlet
	}

	/// <summary>
	/// Mirrors the serializer's PressureUnitEnum.
	/// </summary>
	public enum PressureUnitEnum
	{
		Bar,
		Psi
	} 

	/// <summary>
	/// Serial or parallel order of replenishment; it pairs with ParallelReplenishPreconditioning.
	/// </summary>
	public enum ReplenishExecutionModeEnum
	{
		Serial,
		Parallel
	}


	public enum ReplenishSystemStateEnum
	{
		Off,
		EmptyVial,
		FillVial
	}
}
