namespace Agilent.DriverBase.DriverBaseBO
{
  public enum ResolutionEnum
  {
    /// <summary>
    /// Values rise with the need for user action; Consistent also covers inconsistent but
    /// validatable content.
    /// </summary>
    Consistent, // or inconsistent but Validatable
    AutomaticallyResolvable,
    ManualResolutionRecommended,
    ManualResolutionRequired // inconsistent and unvalidatable -> resolveable only manually
  }
}
