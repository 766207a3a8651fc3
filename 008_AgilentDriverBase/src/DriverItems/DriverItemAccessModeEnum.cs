namespace Agilent.DriverBase.DriverItems
{
  /// <summary>
  /// Same members in the same order as the serializer enum, so values map across by number.
  /// </summary>
  public enum DriverItemAccessModeEnum
  {
    Unavailable,
    ReadOnly,
    WriteOnly,
    ReadWrite,
    Execute,
    // The access mode the driver base maps to the host's write-readable mode.
    WriteReadable,
  }
}
