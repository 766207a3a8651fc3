/*
 * Eject instruction built the same way as the draw instruction. The target is set through a
 * property named Source of type EjectDestinationEnum, and volume, speed and the location parts are
 * read-only nested objects, each location part with a Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Pretreatment instruction: Eject
  /// </summary>
  public interface IPTEject
    : IPretreatmentInstruction
  {
    EjectDestinationEnum Source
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

    IOffset Offset
    {
      get;
    }

    bool OffsetSpecified
    {
      get;
    }
  }

}
