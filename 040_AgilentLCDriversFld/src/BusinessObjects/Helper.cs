/*
 * Converts the business-object enums of this namespace to and from their serializer counterparts.
 * Four pairs of overloads cover acquisition mode, spectra acquisition mode, baseline behaviour and
 * the Fld spectra acquisition mode. Each method switches on named cases and returns the member
 * with the same name on the other side, so the numeric values of the two enums never need to
 * agree. Any value without a case throws ArgumentException naming that value. Acquisition mode
 * uses the LCBaseBO serializer enum; the other three use the Fld serializer enums.
 */
using BaseSerializer = Agilent.LCDrivers.LCBaseBO.Serializer;
using FldSerializer = Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Internal, so these mappings are reachable only from within this assembly; the class keeps no
    /// state.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Reading direction for acquisition mode, mapping MultiEmission, MultiExcitation and Off.
        /// For an undefined value such as 7 cast to the enum, ToString gives "7" and the message
        /// reads "Enum value 7 not supported".
        /// </summary>
        internal static FldAcquisitionModeEnum MapAcquisitionEnum(BaseSerializer.FldAcquisitionModeEnum src)
        {
            switch (src)
            {
                case BaseSerializer.FldAcquisitionModeEnum.MultiEmission:
                return FldAcquisitionModeEnum.MultiEmission;
                case BaseSerializer.FldAcquisitionModeEnum.MultiExcitation:
                return FldAcquisitionModeEnum.MultiExcitation;
                case BaseSerializer.FldAcquisitionModeEnum.Off:
                return FldAcquisitionModeEnum.Off;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Writing direction; a round trip through both overloads returns the input for each of the
        /// three listed members.
        /// </summary>
        internal static BaseSerializer.FldAcquisitionModeEnum MapAcquisitionEnum(FldAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldAcquisitionModeEnum.MultiEmission:
                return BaseSerializer.FldAcquisitionModeEnum.MultiEmission;
                case FldAcquisitionModeEnum.MultiExcitation:
                return BaseSerializer.FldAcquisitionModeEnum.MultiExcitation;
                case FldAcquisitionModeEnum.Off:
                return BaseSerializer.FldAcquisitionModeEnum.Off;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps None, Apex, AllInPeak and All. This is a different enum from the Fld-prefixed
        /// spectra enum handled further down, which has no member named All.
        /// </summary>
        internal static SpectraAcquisitionModeEnum MapSpectraAcquisitionMode(FldSerializer.SpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldSerializer.SpectraAcquisitionModeEnum.None:
                return SpectraAcquisitionModeEnum.None;
                case FldSerializer.SpectraAcquisitionModeEnum.Apex:
                return SpectraAcquisitionModeEnum.Apex;
                case FldSerializer.SpectraAcquisitionModeEnum.AllInPeak:
                return SpectraAcquisitionModeEnum.AllInPeak;
                case FldSerializer.SpectraAcquisitionModeEnum.All:
                return SpectraAcquisitionModeEnum.All;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the method above. A member added to either enum needs a case in both methods,
        /// or values of that member throw.
        /// </summary>
        internal static FldSerializer.SpectraAcquisitionModeEnum MapSpectraAcquisitionMode(SpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case SpectraAcquisitionModeEnum.None:
                return FldSerializer.SpectraAcquisitionModeEnum.None;
                case SpectraAcquisitionModeEnum.Apex:
                return FldSerializer.SpectraAcquisitionModeEnum.Apex;
                case SpectraAcquisitionModeEnum.AllInPeak:
                return FldSerializer.SpectraAcquisitionModeEnum.AllInPeak;
                case SpectraAcquisitionModeEnum.All:
                return FldSerializer.SpectraAcquisitionModeEnum.All;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps Append, Free and Zero by name. The enum is spelled Behaviour while the method is
        /// spelled Behavior, so search for both spellings.
        /// </summary>
        internal static BaselineBehaviourModeEnum MapBaselineBehavior(FldSerializer.BaselineBehaviourModeEnum src)
        {
            switch (src)
            {
                case FldSerializer.BaselineBehaviourModeEnum.Append:
                return BaselineBehaviourModeEnum.Append;
                case FldSerializer.BaselineBehaviourModeEnum.Free:
                return BaselineBehaviourModeEnum.Free;
                case FldSerializer.BaselineBehaviourModeEnum.Zero:
                return BaselineBehaviourModeEnum.Zero;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Writing direction for baseline behaviour, throwing ArgumentException for unlisted values
        /// just like its counterpart.
        /// </summary>
        internal static FldSerializer.BaselineBehaviourModeEnum MapBaselineBehavior(BaselineBehaviourModeEnum src)
        {
            switch (src)
            {
                case BaselineBehaviourModeEnum.Append:
                return FldSerializer.BaselineBehaviourModeEnum.Append;
                case BaselineBehaviourModeEnum.Free:
                return FldSerializer.BaselineBehaviourModeEnum.Free;
                case BaselineBehaviourModeEnum.Zero:
                return FldSerializer.BaselineBehaviourModeEnum.Zero;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Covers five Fld spectra modes, including AllSpectraOnly, which has no counterpart in
        /// SpectraAcquisitionModeEnum. None of these helpers converts one spectra enum into the
        /// other.
        /// </summary>
        internal static FldSpectraAcquisitionModeEnum MapSpectraAcquisitionModeEnum(FldSerializer.FldSpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldSerializer.FldSpectraAcquisitionModeEnum.Off:
                return FldSpectraAcquisitionModeEnum.Off;
                case FldSerializer.FldSpectraAcquisitionModeEnum.Apex:
                return FldSpectraAcquisitionModeEnum.Apex;
                case FldSerializer.FldSpectraAcquisitionModeEnum.AllInPeak:
                return FldSpectraAcquisitionModeEnum.AllInPeak;
                case FldSerializer.FldSpectraAcquisitionModeEnum.AllSpectra:
                return FldSpectraAcquisitionModeEnum.AllSpectra;
                case FldSerializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly:
                return FldSpectraAcquisitionModeEnum.AllSpectraOnly;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Writing direction for the five Fld spectra modes; a round trip returns each listed
        /// member unchanged.
        /// </summary>
        internal static FldSerializer.FldSpectraAcquisitionModeEnum MapSpectraAcquisitionModeEnum(FldSpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldSpectraAcquisitionModeEnum.Off:
                return FldSerializer.FldSpectraAcquisitionModeEnum.Off;
                case FldSpectraAcquisitionModeEnum.Apex:
                return FldSerializer.FldSpectraAcquisitionModeEnum.Apex;
                case FldSpectraAcquisitionModeEnum.AllInPeak:
                return FldSerializer.FldSpectraAcquisitionModeEnum.AllInPeak;
                case FldSpectraAcquisitionModeEnum.AllSpectra:
                return FldSerializer.FldSpectraAcquisitionModeEnum.AllSpectra;
                case FldSpectraAcquisitionModeEnum.AllSpectraOnly:
                return FldSerializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly;
                default:
				throw new System.ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
    }
}
