/*
 * Translates external contact modes and contact identifiers between the serializer enums and the
 * business-object enums, with one overload per direction. Members are matched by name, and any
 * value without a case falls back to a fixed default, so none of the four methods throws.
 */
using ExtContactsModeEnum = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum;
using SerExtContactsModeEnum = Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum;
using ExtContactsEnum = Agilent.LCDrivers.LCBaseBO.ExtContactsEnum;
using SerExtContactsEnum = Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Helper class to map between serializer and bo enums
    /// </summary>
    public static class ExtContactsHelper
    {
        public static ExtContactsModeEnum MapMode(SerExtContactsModeEnum src)
        {
            switch (src)
            {
                case SerExtContactsModeEnum.ExtCont_Open: return ExtContactsModeEnum.ExtCont_Open;
                case SerExtContactsModeEnum.ExtCont_Closed: return ExtContactsModeEnum.ExtCont_Closed;
                // NotSet, and any undefined numeric value, comes back as NotSet rather than
                // failing.
                default:
                    return ExtContactsModeEnum.ExtCont_NotSet;
            }
        }

        public static SerExtContactsModeEnum MapMode(ExtContactsModeEnum src)
        {
            switch (src)
            {
                case ExtContactsModeEnum.ExtCont_Open: return SerExtContactsModeEnum.ExtCont_Open;
                case ExtContactsModeEnum.ExtCont_Closed: return SerExtContactsModeEnum.ExtCont_Closed;
                default:
                    return SerExtContactsModeEnum.ExtCont_NotSet;
            }
        }

        /// <summary>
        /// Contacts B, C and D are matched by name. A has no case of its own and is reached only
        /// through default, so an unknown value also reads as contact A.
        /// </summary>
        public static ExtContactsEnum MapContact(SerExtContactsEnum src)
        {
            switch (src)
            {
                case SerExtContactsEnum.ExtContact_B: return ExtContactsEnum.ExtContact_B;
                case SerExtContactsEnum.ExtContact_C: return ExtContactsEnum.ExtContact_C;
                case SerExtContactsEnum.ExtContact_D: return ExtContactsEnum.ExtContact_D;

                default: return ExtContactsEnum.ExtContact_A;
            }
        }

        /// <summary>
        /// Mirrors the mapping above: each business-object contact maps to the serializer member
        /// with the same letter, and A again comes from default.
        /// </summary>
        public static SerExtContactsEnum MapContact(ExtContactsEnum src)
        {
            switch (src)
            {
                case ExtContactsEnum.ExtContact_B: return SerExtContactsEnum.ExtContact_B;
                case ExtContactsEnum.ExtContact_C: return SerExtContactsEnum.ExtContact_C;
                case ExtContactsEnum.ExtContact_D: return SerExtContactsEnum.ExtContact_D;
                default: return SerExtContactsEnum.ExtContact_A;
            }
        }
    }
}
