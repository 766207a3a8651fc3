/*
 * Translates enum values between the serializer layer and the business-object layer in both
 * directions, with one overload pair for each of offset, speed mode, volume mode and remote line.
 * Each pair differs only by parameter type, so the argument's enum type picks the direction. The
 * offset, speed and volume mappings send any value they do not list to that enum's Default member,
 * so unexpected input never fails there. The remote-line mappings have no fallback and throw
 * ArgumentException for any value outside the eight they name.
 */
using System;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    #region map enums between serializer and BO

    internal static class PretreatmentHelper
    {
        /// <summary>
        /// Only Offset_Defined and Offset_Method are mapped by name; Offset_Default and any other
        /// value, including an undefined number cast to the enum, become Offset_Default.
        /// </summary>
        public static OffsetEnum MapOffset(Agilent.LCDrivers.Sampler.Serializer.OffsetEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.Offset_Defined:
                    return OffsetEnum.Offset_Defined;
                case Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.Offset_Method:
                    return OffsetEnum.Offset_Method;
                default:
                    return OffsetEnum.Offset_Default;
            }
        }

        /// <summary>
        /// Mirror of the mapping above with the same fallback, so the three named members survive a
        /// round trip unchanged.
        /// </summary>
        public static Agilent.LCDrivers.Sampler.Serializer.OffsetEnum MapOffset(OffsetEnum src)
        {
            switch (src)
            {
                case OffsetEnum.Offset_Defined:
                    return Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.Offset_Defined;
                case OffsetEnum.Offset_Method:
                    return Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.Offset_Method;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.Offset_Default;
            }
        }


        /// <summary>
        /// Speed_Max, Speed_Specified and Speed_Rinse map by name; every other value becomes
        /// Speed_Default.
        /// </summary>
        public static SpeedModeEnum MapSpeedMode(Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Max:
                    return SpeedModeEnum.Speed_Max;
                case Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Specified:
                    return SpeedModeEnum.Speed_Specified;
                case Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Rinse:
                    return SpeedModeEnum.Speed_Rinse;
                default:
                    return SpeedModeEnum.Speed_Default;
            }
        }

        /// <summary>
        /// Mirror of the speed mapping; a value outside the three named members is written as
        /// Speed_Default.
        /// </summary>
        public static Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum MapSpeedMode(SpeedModeEnum src)
        {
            switch (src)
            {
                case SpeedModeEnum.Speed_Max:
                    return Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Max;
                case SpeedModeEnum.Speed_Specified:
                    return Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Specified;
                case SpeedModeEnum.Speed_Rinse:
                    return Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Rinse;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.Speed_Default;
            }
        }

        /// <summary>
        /// Only Vol_Max and Vol_Specified are named; Vol_Default and any unknown value become
        /// Vol_Default.
        /// </summary>
        public static VolumeModeEnum MapVolumeMode(Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.Vol_Max:
                    return VolumeModeEnum.Vol_Max;
                case Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.Vol_Specified:
                    return VolumeModeEnum.Vol_Specified;
                default:
                    return VolumeModeEnum.Vol_Default;
            }
        }

        /// <summary>
        /// Mirror of the volume mapping with the same Vol_Default fallback.
        /// </summary>
        public static Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum MapVolumeMode(VolumeModeEnum src)
        {
            switch (src)
            {
                case VolumeModeEnum.Vol_Max:
                    return Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.Vol_Max;
                case VolumeModeEnum.Vol_Specified:
                    return Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.Vol_Specified;
                default:
                    return Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.Vol_Default;
            }
        }

        /// <summary>
        /// All eight remote lines map by name with no default branch, so a value outside them, such
        /// as an integer cast to the enum, falls through to the ArgumentException below instead of
        /// being silently replaced.
        /// </summary>
        public static RemoteLineEnum MapRemoteLine(Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Prepare:
                    return RemoteLineEnum.RemoteLine_Prepare;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Start:
                    return RemoteLineEnum.RemoteLine_Start;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Shutdown:
                    return RemoteLineEnum.RemoteLine_Shutdown;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Unimplemented:
                    return RemoteLineEnum.RemoteLine_Unimplemented;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_PowerOn:
                    return RemoteLineEnum.RemoteLine_PowerOn;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_NotReady:
                    return RemoteLineEnum.RemoteLine_NotReady;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Stop:
                    return RemoteLineEnum.RemoteLine_Stop;
                case Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_StartRequest:
                    return RemoteLineEnum.RemoteLine_StartRequest;
            }

            // shouldn't reach
            // invalid remote line
            throw new System.ArgumentException("Invalid remote line", "src");
        }

        /// <summary>
        /// Mirror of the remote-line mapping; an unlisted value likewise throws ArgumentException
        /// naming the src parameter.
        /// </summary>
        public static Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum MapRemoteLine(RemoteLineEnum src)
        {
            switch (src)
            {
                case RemoteLineEnum.RemoteLine_Prepare:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Prepare;
                case RemoteLineEnum.RemoteLine_Start:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Start;
                case RemoteLineEnum.RemoteLine_Shutdown:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Shutdown;
                case RemoteLineEnum.RemoteLine_Unimplemented:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Unimplemented;
                case RemoteLineEnum.RemoteLine_PowerOn:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_PowerOn;
                case RemoteLineEnum.RemoteLine_NotReady:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_NotReady;
                case RemoteLineEnum.RemoteLine_Stop:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_Stop;
                case RemoteLineEnum.RemoteLine_StartRequest:
                    return Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.RemoteLine_StartRequest;
            }

            // shouldn't reach
            // invalid remote line
            throw new System.ArgumentException("Invalid remote line", "src");
        }
    }
    #endregion

}
