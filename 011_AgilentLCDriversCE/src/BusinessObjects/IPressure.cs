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
		PressureExternalRaw,
		// Names the module access and the method migration use for these modes: internal (constant)
		// pressure, external pressure with a set value, and raw (maximum) external pressure.
		PressureModeOff = Off, PressureModeNoPressure = Off, PressureModeInternal = PressureSet, PressureModeConstantPressure = PressureSet,
		Programmed = PressureSet, PressureModeFlush = Flush, PressureModeExternal = PressureSetExternal,
		PressureModeExternalPressure = PressureSetExternal, MaximumForward = PressureSetExternal,
		PressureModeMaxPressure = PressureExternalRaw, MaximumReverse = PressureExternalRaw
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
		ExternalPressureInletOutlet,
		// Names the module access gives the states it reads from the pressure system events.
		Unspecified = Off, ApplyPressureWithPump = InternalHighPressureInlet, ApplyPressureWithSyringe = ExternalPressureInlet,
		ApplyVacuum = ExternalPressureOutlet, ApplyVacuumToWasteDrum = ExternalPressureInletOutlet
	}

	/// <summary>
	/// Mirrors the serializer's PressureUnitEnum.
	/// </summary>
	public enum PressureUnitEnum
	{
		Bar,
		Psi,
		PSI = Psi // the name the CE driver uses
	} 

	/// <summary>
	/// Serial or parallel order of replenishment; it pairs with ParallelReplenishPreconditioning.
	/// </summary>
	public enum ReplenishExecutionModeEnum
	{
		Serial,
		Parallel,
		// Names the module access and the method migration use.
		ReplenishExecutionModeNotParallel = Serial, ReplenishExecutionModeSequential = Serial, ReplenishExecutionModeParallel = Parallel
	}


	public enum ReplenishSystemStateEnum
	{
		Off,
		EmptyVial,
		FillVial,
		// Names the module access gives the replenish system events (aspirated, flushed, none).
		Unspecified = Off, Aspirated = EmptyVial, Flushed = FillVial
	}
}
