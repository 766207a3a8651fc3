/*
 * Converts values between the serializer's enum types and the business-object enums of the same
 * names, in both directions, and builds display lists that pair localized resource strings with
 * business-object enum values. The restoration and external-contact mappings fall back to a
 * default for any value their switch does not match. The ERI mode mappings throw instead. All
 * members are static and share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.UID.Serializer;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDHelper
    {
        /// <summary>
        /// Turns a serializer restoration level into the business-object value. Anything other than
        /// the two listed cases, such as an undefined integer cast to the enum, falls through to
        /// No_Restoration rather than being rejected.
        /// </summary>
        internal static RestorationEnum MapPinRestorationLevel(Serializer.RestorationEnum source)
        {
            switch (source)
            {
                case Serializer.RestorationEnum.No_Restoration:
                    return RestorationEnum.No_Restoration;

                case Serializer.RestorationEnum.Restoration_At_Run_End:
                    return RestorationEnum.Restoration_At_Run_End;
            }
            return RestorationEnum.No_Restoration;
        }

        /// <summary>
        /// Reverse of the method above, with the same No_Restoration fallback. A round trip of
        /// either known value returns the value it started with.
        /// </summary>
        internal static Serializer.RestorationEnum MapPinRestorationLevel(RestorationEnum source)
        {
            switch (source)
            {
                case RestorationEnum.No_Restoration:
                    return Serializer.RestorationEnum.No_Restoration;

                case RestorationEnum.Restoration_At_Run_End:
                    return Serializer.RestorationEnum.Restoration_At_Run_End;
            }
            return Serializer.RestorationEnum.No_Restoration;
        }

        /// <summary>
        /// Builds a fresh list on every call, so callers may change it freely. The Add order
        /// (No_Restoration, then Restoration_At_Run_End) fixes the order of the entries. Labels
        /// come from UIDConfigResources.
        /// </summary>
        public static List<EnumerationValue> GetRestorationEnumStringList()
        {
            List<EnumerationValue> restorationEnumStringList = new List<EnumerationValue>();
            restorationEnumStringList.Add(new EnumerationValue(UIDConfigResources.Enum_RestorationEnum_No_Restoration,
                                                        RestorationEnum.No_Restoration));           
            restorationEnumStringList.Add(new EnumerationValue(UIDConfigResources.Enum_RestorationEnum_Restoration_At_Run_End,
                                                        RestorationEnum.Restoration_At_Run_End));
            return restorationEnumStringList;
        }

        /// <summary>
        /// Maps all three contact states one to one. Any unmatched value falls back to
        /// ExtCont_Unchanged, leaving the contacts as they are.
        /// </summary>
        internal static AdvancedExtContactsModeEnum MapAdvancedExtContactState(Serializer.AdvancedExtContactsModeEnum source)
        {
            switch (source)
            {
                case Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed:
                    return AdvancedExtContactsModeEnum.ExtCont_Closed;

                case Serializer.AdvancedExtContactsModeEnum.ExtCont_Open:
                    return AdvancedExtContactsModeEnum.ExtCont_Open;

                case Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged:
                    return AdvancedExtContactsModeEnum.ExtCont_Unchanged;
            }
            return AdvancedExtContactsModeEnum.ExtCont_Unchanged;
        }

        /// <summary>
        /// Reverse mapping, with the same fallback to ExtCont_Unchanged for unmatched input.
        /// </summary>
        internal static Serializer.AdvancedExtContactsModeEnum MapAdvancedExtContactState(AdvancedExtContactsModeEnum source)
        {
            switch (source)
            {
                case AdvancedExtContactsModeEnum.ExtCont_Closed:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed;

                case AdvancedExtContactsModeEnum.ExtCont_Open:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Open;

                case AdvancedExtContactsModeEnum.ExtCont_Unchanged:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged;
            }
            return Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged;
        }
        
        /// <summary>
        /// Entries are added as Unchanged, Open, Closed, which differs from the switch order above.
        /// Labels come from UIDMethodResources, not from the config resources used for restoration.
        /// </summary>
        public static List<EnumerationValue> GetAdvancedExtContactsModeEnumStringList()
        {
            List<EnumerationValue> advancedExtContactsModeEnumStringList = new List<EnumerationValue>();
            advancedExtContactsModeEnumStringList.Add(new EnumerationValue(UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Unchanged,
                                                        AdvancedExtContactsModeEnum.ExtCont_Unchanged));
            advancedExtContactsModeEnumStringList.Add(new EnumerationValue(UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Open,
                                                        AdvancedExtContactsModeEnum.ExtCont_Open));
            advancedExtContactsModeEnumStringList.Add(new EnumerationValue(UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Closed,
                                                        AdvancedExtContactsModeEnum.ExtCont_Closed));            
            return advancedExtContactsModeEnumStringList;
        }

        internal static double NormalizeDoubleValue(double dValue, int nDecimalPlace)
        {
            // Math.Round without a MidpointRounding argument rounds halves to even: 0.5 with 0
            // places gives 0, and 1.5 gives 2. An nDecimalPlace outside 0 to 15 makes Math.Round
            // throw ArgumentOutOfRangeException.
            return Math.Round(dValue, nDecimalPlace);
        }

        /// <summary>
        /// Unlike the restoration and contact mappings, an unmatched value throws
        /// ArgumentException. The message formats the enum, showing its name, or the bare number if
        /// the value is undefined.
        /// </summary>
        public static ERIModeEnum MapERIMode(Serializer.ERIModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any:
                    return ERIModeEnum.Any;
                case Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO:
                    return ERIModeEnum.GPIO;
                case Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote:
                    return ERIModeEnum.Remote;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse of MapERIMode, with the same ArgumentException for any value outside Any, GPIO
        /// and Remote.
        /// </summary>
        public static Serializer.ERIModeEnum MapERIMode(ERIModeEnum src)
        {
            switch (src)
            {
                case ERIModeEnum.Any:
                    return Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any;
                case ERIModeEnum.GPIO:
                    return Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO;
                case ERIModeEnum.Remote:
                    return Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src));
            }
        }

    }
}
