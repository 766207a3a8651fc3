using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Describes an installed wellplate in a single slot.
  /// </summary>
  public interface IInstalledWellplate
    : IInstalledWellplatesPart
  {
    /// <summary>
    /// ID of installed wellplate. Empty string indicates an empty slot.
    /// </summary>
    String WellplateID
    {
      // An empty string marks the slot as empty, so callers must test for it before treating the
      // value as an ID.
      get;
      set;
    }

    /// <summary>
    /// True, if the plate is flipped.
    /// </summary>
    Boolean UpsideDown
    {
      // Set when the plate sits flipped in its slot.
      get;
      set;
    }
  }

}
