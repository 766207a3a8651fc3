/*
 * Maps valve method properties to localized report text. Position description objects get special
 * handling, and all other values are passed to the base mapper.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    public class ValveMethodResourceMapper : ResourceMapper
    {
        #region Construction

        public ValveMethodResourceMapper(ResourceManager resourceManager) : base(resourceManager) 
        { }

        #endregion

        #region Mapping
        public override void GetPropertyStrings(String propertyName, Object propertyValue, Int32 rowIndex, String formatString, out String localizedName, out String localizedValue)
        {//GetReportPropertyAttributes()
            // For a description object, the passed propertyName, row index and format string are
            // ignored. The name is always the PositionDescription label, and the value comes from
            // PositionNameAndDescription.
            if (propertyValue is PositionDecriptionType)
            {
                localizedName = GetPropertyName("PositionDescription");

                localizedValue = ((PositionDecriptionType)propertyValue).PositionNameAndDescription;
            }
            else
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
            }
        }//GetReportPropertyAttributes()

        #endregion
    }
}
