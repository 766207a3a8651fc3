using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Returns the unit string for the unit enumerator
    /// </summary>
    public static class UnitHelper
    {
        /// <summary>
        /// Builds a new ResourceMapper on every call, so the text follows the resource manager's
        /// current lookup culture.
        /// </summary>
        public static string GetUnitString(this UnitEnum unit)
        {
            ResourceMapper mapper = new ResourceMapper( UnitDictionaryResources.ResourceManager );

            return mapper.GetEnumValue(unit);
        }
    }
}
