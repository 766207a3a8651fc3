namespace Agilent.DriverBase.DriverBaseBO
{
  public enum UnitEnum
  {
    /// <summary>
    /// The order must match Serializer.UnitEnum, since mapping between the two may rely on the
    /// numeric values. "mu" marks micro, e.g. Volume_mul.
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
    Compress_1_GPa,
    None, // no unit preference: a unit lookup with it, as with Undefined, gives the base unit
    Ntrm, // the pressure unit the light scattering detector driver names, which no trace reports
    // Names the pump drivers' unit helpers use for the pressure units.
    Bar = Pressure_bar, psi = Pressure_psi, mbar = Pressure_mbar, MPa = Pressure_MPa,
    // Names the CE driver's unit helper uses for the pressure units of the signals it converts.
    PUMPPRESSURE_BAR = Pressure_bar, PUMPPRESSURE_PSI = Pressure_psi, PUMPTORQUE = Pressure_mbar, PUMPEXITPRESSURE = Pressure_kPa,
    // The name the light scattering detector driver gives the kPa it shows the gas pressure in.
    inHg = Pressure_kPa,
    // Names the prep pump cluster driver's unit helper uses for the pressure units (hPa is mbar).
    hPa = Pressure_mbar, kPa = Pressure_kPa, PSI = Pressure_psi,
  }
}
