/*
 * Needle instruction with a settable function and a settable target, whose presence
 * SourceSpecified reports. The sampler-position, vial, tray and offset parts are read-only, and
 * each has its own Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface IPTNeedle
    : IPretreatmentInstruction
  {
    NeedleFuncEnum NeedleFunc
    {
      get;
      set;
    }

    /// <summary>
    /// Despite the name Source, its type is NeedleDestinationEnum.
    /// </summary>
    NeedleDestinationEnum Source
    {
      get;
      set;
    }

    bool SourceSpecified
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
