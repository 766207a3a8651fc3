namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// translates TOP LEVEL XML resource strings, =HMTL enabled text
  /// </summary>
  public interface IXMLResources : IDeviceCapabilitiesPart
  {
    /// <summary>
    /// Each string is the translated top-level resource for one XML document kind, and may contain
    /// HTML.
    /// </summary>
    string MethodDefault { get; }
    string MethodLower { get; }
    string MethodUpper { get; }
    string ConfigDefault { get; }
    string StatusDefault { get; }
    string ConfigDriverItems { get; }
    string DeviceCapabilityDriverItems { get; }
    string StatusDriverItems { get; }
    string DiagDriverItems { get; }
    string MethodDriverItems { get; }
  }
}
