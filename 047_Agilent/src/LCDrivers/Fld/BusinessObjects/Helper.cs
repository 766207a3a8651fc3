/*
 * Helper holds pairs of conversions between serializer enums and business-object enums for
 * acquisition mode, spectra acquisition mode, baseline behaviour and FLD spectra acquisition mode.
 * Within each pair both methods share a name and differ only in parameter type, so the argument's
 * type picks the direction. Every mapping works by matching member names, and any value it does
 * not list raises an ArgumentException that names the value. The serializer form of
 * FldAcquisitionModeEnum comes from the LCBaseBO serializer namespace, while the other three come
 * from the Fld serializer namespace.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives
    using System;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using ERR = Agilent.LCDrivers.LCBaseBO.LCBaseBOError;
    using FS=Agilent.DriverBase.DriverBaseCommon.FloatingPointUtilities;
    #endregion

    internal static class Helper
    {
        #region Simple Type Mappings

        /// <summary>
        /// Serializer MultiEmission, MultiExcitation and Off map to the same-named business
        /// members, and no other value is accepted.
        /// </summary>
        internal static FldAcquisitionModeEnum MapAcquisitionEnum(Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiEmission:
                    return FldAcquisitionModeEnum.MultiEmission;
                case Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiExcitation:
                    return FldAcquisitionModeEnum.MultiExcitation;
                case Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.Off:
                    return FldAcquisitionModeEnum.Off;
                default:
                    // For an undefined value the message shows the number, so
                    // (FldAcquisitionModeEnum)99 produces "Enum value 99 not supported".
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Reverse of the method above, with the same three members; each direction has to list the
        /// same set, or a round trip throws on the member that is missing.
        /// </summary>
        internal static Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum MapAcquisitionEnum(FldAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldAcquisitionModeEnum.MultiEmission:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiEmission;
                case FldAcquisitionModeEnum.MultiExcitation:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiExcitation;
                case FldAcquisitionModeEnum.Off:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.Off;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Covers None, Apex, AllInPeak and All; this enum is separate from
        /// FldSpectraAcquisitionModeEnum, whose members are named Off and AllSpectra instead.
        /// </summary>
        internal static SpectraAcquisitionModeEnum MapSpectraAcquisitionMode(Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.None:
                    return SpectraAcquisitionModeEnum.None;
                case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.Apex:
                    return SpectraAcquisitionModeEnum.Apex;
                case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.AllInPeak:
                    return SpectraAcquisitionModeEnum.AllInPeak;
                case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.All:
                    return SpectraAcquisitionModeEnum.All;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Business-to-serializer direction for the four spectra modes; any value outside them
        /// throws ArgumentException.
        /// </summary>
        internal static Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum MapSpectraAcquisitionMode(SpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case SpectraAcquisitionModeEnum.None:
                    return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.None;
                case SpectraAcquisitionModeEnum.Apex:
                    return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.Apex;
                case SpectraAcquisitionModeEnum.AllInPeak:
                    return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.AllInPeak;
                case SpectraAcquisitionModeEnum.All:
                    return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.All;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Baseline behaviour has three modes, Append, Free and Zero, each mapped by name to its
        /// business counterpart.
        /// </summary>
        internal static BaselineBehaviourModeEnum MapBaselineBehavior(Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Append:
                    return BaselineBehaviourModeEnum.Append;
                case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Free:
                    return BaselineBehaviourModeEnum.Free;
                case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Zero:
                    return BaselineBehaviourModeEnum.Zero;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Reverse baseline mapping; a member added to the business enum but not listed here
        /// reaches the default case and throws.
        /// </summary>
        internal static Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum MapBaselineBehavior(BaselineBehaviourModeEnum src)
        {
            switch (src)
            {
                case BaselineBehaviourModeEnum.Append:
                    return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Append;
                case BaselineBehaviourModeEnum.Free:
                    return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Free;
                case BaselineBehaviourModeEnum.Zero:
                    return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Zero;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Five FLD spectra modes are mapped, including AllSpectraOnly alongside AllSpectra, so the
        /// two are kept distinct rather than merged.
        /// </summary>
        internal static FldSpectraAcquisitionModeEnum MapSpectraAcquisitionModeEnum(Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Off:
                    return FldSpectraAcquisitionModeEnum.Off;
                case Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Apex:
                    return FldSpectraAcquisitionModeEnum.Apex;
                case Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllInPeak:
                    return FldSpectraAcquisitionModeEnum.AllInPeak;
                case Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectra:
                    return FldSpectraAcquisitionModeEnum.AllSpectra;
                case Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly:
                    return FldSpectraAcquisitionModeEnum.AllSpectraOnly;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Business-to-serializer direction for the five FLD spectra modes; for example
        /// AllSpectraOnly maps to serializer AllSpectraOnly, and an unlisted value throws
        /// ArgumentException.
        /// </summary>
        internal static Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum MapSpectraAcquisitionModeEnum(FldSpectraAcquisitionModeEnum src)
        {
            switch (src)
            {
                case FldSpectraAcquisitionModeEnum.Off:
                    return Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Off;
                case FldSpectraAcquisitionModeEnum.Apex:
                    return Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Apex;
                case FldSpectraAcquisitionModeEnum.AllInPeak:
                    return Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllInPeak;
                case FldSpectraAcquisitionModeEnum.AllSpectra:
                    return Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectra;
                case FldSpectraAcquisitionModeEnum.AllSpectraOnly:
                    return Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion
    }
}
