using System;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Describes the wellplates installed in a sampler configuration:
  /// the available wellplate IDs per tray.
  /// </summary>
  /// <remarks>
  /// This type is used for the root node of a hierarchy of same business
  /// objects. In the method, the re-usable interface has to be identified
  /// from a different point of view. It cannot refer to 'slots' 1 & 2
  /// but only to left and right tray.
  /// </remarks>
  public interface IInstalledWellplates
    : IInstalledWellplatesPart
  {
    /// <summary>
    /// The sampler configuration these wellplates are denoted for.
    /// </summary>
    ISamplerConfiguration Configuration
    {
      // Read-only; the wellplates belong to exactly one sampler configuration.
      get;
    }

    /// <summary>
    /// Factory default values.
    /// </summary>
    new IInstalledWellplates Default
    {
      // Hides the base Default so the factory defaults of the root are typed as
      // IInstalledWellplates rather than as a part.
      get;
    }

    /// <summary>
    /// The number of possible slots.
    /// </summary>
    Int32 NumSlots
    {
      // Number of possible slots, which bounds the entries expected in Slots.
      get;
    }

    /// <summary>
    /// The wellplates installed in the carousel slots.
    /// </summary>
    IReadOnlyBindingList<IWellplateSlot> Slots
    {
      // Read-only binding list; callers change the wellplate of a slot, not the set of slots.
      get;
    }
  }

}
