/*
 * Resource mapper for valve method reports. It gives position descriptions a single combined entry
 * and leaves every other property to the base mapper.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Resources;
    using Agilent.DriverBase.DriverBaseBO;

    public class ValveMethodResourceMapper : ResourceMapper 
    {
        public ValveMethodResourceMapper(ResourceManager resourceManager) : base(resourceManager)
        {
        }

        public override void GetPropertyStrings(string propertyName, object propertyValue,
                                                int rowIndex, string formatString,
                                                out string localizedName, out string localizedValue)
    {   
            // For PositionDecriptionType values, propertyName, rowIndex and formatString are
            // ignored. The name comes from the PositionDescription resource and the value is
            // PositionNameAndDescription.
            if (propertyValue is PositionDecriptionType)
            {
                localizedName = GetPropertyName("PositionDescription");
                localizedValue = (propertyValue as PositionDecriptionType).PositionNameAndDescription;
                return;
            }   

            base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
        }
    }
}
