namespace Agilent.LCDrivers.LCBaseBO
{
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO.Resources;

    /// <summary>
    /// Class with static method for ExtContactsModeEnum
    /// </summary>
    public static class ExtContactsModeEnumStringList
    {
        /// <summary>
        /// Gets a List of all enumeration value with language dependent descriptions
        /// </summary>
        /// <returns>the created List</returns>
        public static List<EnumerationValue> GetList() 
        {
            // The order here is the order the options are shown: open first, then closed.
            return new List<EnumerationValue>
            {
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsModeEnum_ExtCont_Open, ExtContactsModeEnum.ExtCont_Open),
                new EnumerationValue(MethodBaseResources.Enum_ExtContactsModeEnum_ExtCont_Closed, ExtContactsModeEnum.ExtCont_Closed)
            };
        }
    }
}
