/*
 * Pretreatment instruction that names a from-vial and a to-vial location, both as read-only nested
 * objects.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Pretreatment instruction move.
  /// </summary>
  public interface IPTMove
    : IPretreatmentInstruction
  {
    IVialLocation FromVial
    {
      get;
    }

    IVialLocation ToVial
    {
      get;
    }
  }

}
