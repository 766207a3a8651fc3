/*
 * Translates between the serializer's pretreatment enums (offset, speed mode, volume mode, remote
 * line) and the business-object enums of the same names, with one overload per direction. The
 * business objects call it when reading from and writing to their serializer objects, so each pair
 * of methods must be kept in step. Each switch matches members by name and never relies on the
 * numeric values of the two enum types. Offset, speed and volume fall back to their Default member
 * for any value not listed, while a remote line value that is not listed raises an
 * ArgumentException.
 */
using System;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Both overloads of each Map method share a name, and the argument's enum type selects the
  /// direction.
  /// </summary>
  static class PretreatmentHelper
  {
    /// <summary>
    /// Serializer-to-business direction: Offset_Defined and Offset_Method map to themselves, and
    /// anything else, including an undefined integer cast to the enum, becomes Offset_Default.
    /// </summary>
    public static OffsetEnum MapOffset(Serializer.OffsetEnum src)
    {
      switch (src)
      {
        case Serializer.OffsetEnum.Offset_Defined:
          return OffsetEnum.Offset_Defined;
        case Serializer.OffsetEnum.Offset_Method:
          return OffsetEnum.Offset_Method;
        default:
          return OffsetEnum.Offset_Default;
      }	  
    }

    /// <summary>
    /// Business-to-serializer direction and the mirror of the overload above, used when an
    /// OffsetType is written back out.
    /// </summary>
    public static Serializer.OffsetEnum MapOffset(OffsetEnum src)
    {
      switch (src)
      {
        case OffsetEnum.Offset_Defined:
          return Serializer.OffsetEnum.Offset_Defined;
        case OffsetEnum.Offset_Method:
          return Serializer.OffsetEnum.Offset_Method;
        default:
          return Serializer.OffsetEnum.Offset_Default;
      }
    }

    /// <summary>
    /// Three explicit cases; any other value becomes Speed_Default, so a member present in only one
    /// of the two enums turns into the default rather than raising an error.
    /// </summary>
    public static SpeedModeEnum MapSpeedMode(Serializer.SpeedModeEnum src)
    {
      switch (src)
      {
        case Serializer.SpeedModeEnum.Speed_Max:
          return SpeedModeEnum.Speed_Max;
        case Serializer.SpeedModeEnum.Speed_Specified:
          return SpeedModeEnum.Speed_Specified;
        case Serializer.SpeedModeEnum.Speed_Rinse:
          return SpeedModeEnum.Speed_Rinse;
        default:
          return SpeedModeEnum.Speed_Default;
      }
    }

    public static Serializer.SpeedModeEnum MapSpeedMode(SpeedModeEnum src)
    {
      switch (src)
      {
        case SpeedModeEnum.Speed_Max:
          return Serializer.SpeedModeEnum.Speed_Max;
        case SpeedModeEnum.Speed_Specified:
          return Serializer.SpeedModeEnum.Speed_Specified;
        case SpeedModeEnum.Speed_Rinse:
          return Serializer.SpeedModeEnum.Speed_Rinse;
        default:
          return Serializer.SpeedModeEnum.Speed_Default;
      }
    }
    
    /// <summary>
    /// Vol_Default is named explicitly but shares its branch with default, so Vol_Default and any
    /// unknown value both yield Vol_Default.
    /// </summary>
    public static VolumeModeEnum MapVolumeMode(Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum src)
    {
      switch (src)
      {
        case Serializer.VolumeModeEnum.Vol_Max:
          return VolumeModeEnum.Vol_Max;  
        case Serializer.VolumeModeEnum.Vol_Specified:
          return VolumeModeEnum.Vol_Specified;  
        case Serializer.VolumeModeEnum.Vol_Default:
        default:
          return VolumeModeEnum.Vol_Default;  
      }
    }
    
    public static Serializer.VolumeModeEnum MapVolumeMode(VolumeModeEnum src)
    {
      switch (src)
      {
        case VolumeModeEnum.Vol_Max:
          return Serializer.VolumeModeEnum.Vol_Max;  
        case VolumeModeEnum.Vol_Specified:
          return Serializer.VolumeModeEnum.Vol_Specified;  
        case VolumeModeEnum.Vol_Default:
        default:
          return Serializer.VolumeModeEnum.Vol_Default;  
      }
    }
    
    /// <summary>
    /// Unlike the other mappings there is no fallback: each of the eight remote line values maps to
    /// its twin, and anything else throws ArgumentException naming the src parameter.
    /// </summary>
    public static RemoteLineEnum MapRemoteLine(Serializer.RemoteLineEnum src)
    {
      switch (src)
      {
        case Serializer.RemoteLineEnum.RemoteLine_Prepare:
          return RemoteLineEnum.RemoteLine_Prepare;  
        case Serializer.RemoteLineEnum.RemoteLine_Start:
          return RemoteLineEnum.RemoteLine_Start;  
        case Serializer.RemoteLineEnum.RemoteLine_Shutdown:
          return RemoteLineEnum.RemoteLine_Shutdown;  
        case Serializer.RemoteLineEnum.RemoteLine_Unimplemented:
          return RemoteLineEnum.RemoteLine_Unimplemented;  
        case Serializer.RemoteLineEnum.RemoteLine_PowerOn:
          return RemoteLineEnum.RemoteLine_PowerOn;  
        case Serializer.RemoteLineEnum.RemoteLine_NotReady:
          return RemoteLineEnum.RemoteLine_NotReady;  
        case Serializer.RemoteLineEnum.RemoteLine_Stop:
          return RemoteLineEnum.RemoteLine_Stop;  
        case Serializer.RemoteLineEnum.RemoteLine_StartRequest:
          return RemoteLineEnum.RemoteLine_StartRequest;  
        default:
          throw new ArgumentException("Invalid remote line", "src");
      }
    }
    
    /// <summary>
    /// Reverse of the method above, with the same eight cases and the same ArgumentException for
    /// any value it does not list.
    /// </summary>
    public static Serializer.RemoteLineEnum MapRemoteLine(RemoteLineEnum src)
    {
      switch (src)
      {
        case RemoteLineEnum.RemoteLine_Prepare:
          return Serializer.RemoteLineEnum.RemoteLine_Prepare;  
        case RemoteLineEnum.RemoteLine_Start:
          return Serializer.RemoteLineEnum.RemoteLine_Start;  
        case RemoteLineEnum.RemoteLine_Shutdown:
          return Serializer.RemoteLineEnum.RemoteLine_Shutdown;  
        case RemoteLineEnum.RemoteLine_Unimplemented:
          return Serializer.RemoteLineEnum.RemoteLine_Unimplemented;  
        case RemoteLineEnum.RemoteLine_PowerOn:
          return Serializer.RemoteLineEnum.RemoteLine_PowerOn;  
        case RemoteLineEnum.RemoteLine_NotReady:
          return Serializer.RemoteLineEnum.RemoteLine_NotReady;  
        case RemoteLineEnum.RemoteLine_Stop:
          return Serializer.RemoteLineEnum.RemoteLine_Stop;  
        case RemoteLineEnum.RemoteLine_StartRequest:
          return Serializer.RemoteLineEnum.RemoteLine_StartRequest;  
        default:
          throw new ArgumentException("Invalid remote line", "src");
      }
    }

  }
}
