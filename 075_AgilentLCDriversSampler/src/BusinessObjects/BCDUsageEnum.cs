namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Possible usage for BCD signals.
  /// </summary>
  public enum BCDUsageEnum
  {
    /// <summary>
    /// BCD-Port shall be used to code the vial location. 
    /// </summary>
    Location,
    /// <summary>
    /// BCD-Port shall be used to code the injector program aux output value. 
    /// </summary>
    InjectorProgramOutput,
    // Names the sampler module access uses for these values.
    On = InjectorProgramOutput, Off = Location
  }
}
