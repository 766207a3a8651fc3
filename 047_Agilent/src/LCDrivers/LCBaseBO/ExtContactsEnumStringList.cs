namespace Agilent.LCDrivers.LCBaseBO
{
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO.Resources;

    /// <summary>
    /// Class with static method for ExtContactsEnum
    /// </summary>
    public static class ExtContactsEnumStringList
    {
        /// <summary>
        /// Gets a List of all enumeration value with language dependent descriptions
        /// </summary>
        /// <returns>the created List</returns>
        public static List<EnumerationValue> GetList()
        {
            // One entry per contact, A to D, in that order; each text is the localized name of the
            // contact.
            return new List<EnumerationValue>
            {
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_A, ExtContactsEnum.ExtContact_A),
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_B, ExtContactsEnum.ExtContact_B),
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_C, ExtContactsEnum.ExtContact_C),
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_D, ExtContactsEnum.ExtContact_D)
            };
        }
    }
}
