/*
 * Mix instruction with a source, volume and speed, plus optional sampler-position, vial and tray
 * locations that each have a read-only Specified flag, and a settable repetition count. Unlike
 * draw and eject, it has no offset part.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Base class for pretreatment instruction mix.
  /// </summary>
  public interface IPTMix
    : IPretreatmentInstruction
  {
    MixSourceEnum Source
    {
      get;
      set;
    }

    IVolume Volume
    {
      get;
    }

    ISpeed Speed
    {
      get;
    }

    ISamplerPosition SamplerPosition
    {
      get;
    }

    bool SamplerPositionSpecified
    {
      get;
    }

    IVialLocation VialPlus
    {
      get;
    }

    bool VialPlusSpecified
    {
      get;
    }

    IXYLocation TrayPlus
    {
      get;
    }

    bool TrayPlusSpecified
    {
      get;
    }

    int Repetitions
    {
      get;
      set;
    }
  }

}
