/*
 * Draw instruction for a pretreatment program. Its source is a settable DrawSourceEnum, and volume
 * and speed are read-only nested objects. The sampler-position, vial, tray and offset parts are
 * also read-only, and each has its own Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Pretreatment instruction: Draw
  /// </summary>
  public interface IPTDraw
    : IPretreatmentInstruction
  {
    DrawSourceEnum Source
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
